// Replacement for Small Basic's library: only the members src/ calls.
namespace Microsoft.SmallBasic.Library
{
  /// <summary>
  /// Imitates Small Basic's Primitive value, line-numbered file writing, program exit and startup
  /// hooks, storing every Primitive as text.
  /// </summary>
  public struct Primitive
  {
    private readonly string value;

    private Primitive(string value)
    {
      this.value = value;
    }

    public static implicit operator Primitive(string value)
    {
      return new Primitive(value);
    }

    public static implicit operator Primitive(double value)
    {
      return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public static explicit operator double(Primitive value)
    {
      // Non-numeric text throws here, unlike Small Basic, which treats it as 0.
      return double.Parse(value.value, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static Primitive operator -(Primitive value)
    {
      return -(double) value;
    }

    public static Primitive operator +(Primitive left, Primitive right)
    {
      return (double) left + (double) right;
    }

    public override string ToString()
    {
      return value;
    }
  }

  public static class File
  {
    public static void WriteLine(Primitive filePath, Primitive lineNumber, Primitive contents)
    {
      string path = filePath.ToString();
      System.Collections.Generic.List<string> lines = System.IO.File.Exists(path) ? [.. System.IO.File.ReadAllLines(path)] : [];
      int index = (int) (double) lineNumber - 1;
      while (lines.Count <= index)
        lines.Add("");
      lines[index] = contents.ToString();
      System.IO.File.WriteAllLines(path, lines);
    }
  }

  public static class Program
  {
    public static void End()
    {
      System.Environment.Exit(0);
    }
  }

  public static class TextWindow
  {
    public static void PauseIfVisible()
    {
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
  }
}

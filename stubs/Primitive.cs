// Stand-in for the Small Basic runtime library's Primitive: a value kept as text.
using System;

namespace Microsoft.SmallBasic.Library;

public struct Primitive
{
    private string text;

    public static implicit operator Primitive(string value) => new Primitive { text = value };

    public static implicit operator Primitive(decimal value) => value.ToString();

    public static implicit operator Primitive(bool value) => value ? "True" : "False";

    public static explicit operator int(Primitive value) => (int)value.Number;

    public static Primitive operator +(Primitive a, Primitive b)
    {
        return a.ToNumber(out decimal x) && b.ToNumber(out decimal y) ? x + y : (Primitive)(a.text + b.text);
    }

    public static Primitive operator <(Primitive a, Primitive b) => a.Number < b.Number;

    public static Primitive operator >(Primitive a, Primitive b) => a.Number > b.Number;

    public static Primitive operator <=(Primitive a, Primitive b) => a.Number <= b.Number;

    public static Primitive operator >=(Primitive a, Primitive b) => a.Number >= b.Number;

    public static bool ConvertToBoolean(Primitive value) => "true".Equals(value.text, StringComparison.OrdinalIgnoreCase);

    public override string ToString() => text ?? "";

    private decimal Number => ToNumber(out decimal number) ? number : 0;

    private bool ToNumber(out decimal number) => decimal.TryParse(text, out number);
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Dalmevio.Expression.Operations;
using Dalmevio.Expression.Values;

namespace Dalmevio.Expression
{
    /// <summary>
    /// A condition (or value) over the properties of an object, built by the clients' filter forms and
    /// evaluated where the objects are: properties gives the value of a named property of the object in hand.
    /// </summary>
    public interface IExpression
    {
        object Evaluate(Func<string, object> properties);

        XElement ToXElement();
    }

    /// <summary>Text form of an expression (XML), as the filter form shows and edits it.</summary>
    public static class ExpressionXmlFactory
    {
        public static string ToXml(IExpression expression)
        {
            return expression.ToXElement().ToString();
        }

        /// <summary>Reads the XML that ToXml wrote; text before the first '&lt;' (a label) is skipped.</summary>
        public static IExpression FromXml(string xml)
        {
            int start = xml == null ? -1 : xml.IndexOf('<');
            if (start < 0)
                throw new FormatException("No expression.");
            return FromXElement(XElement.Parse(xml.Substring(start)));
        }

        public static IExpression FromXElement(XElement e)
        {
            List<IExpression> args = e.Elements().Where(c => c.Name != "Item").Select(FromXElement).ToList();
            string value = (string)e.Attribute("Value");
            switch (e.Name.LocalName)
            {
                case "And": return new AndExpression(args[0], args[1]);
                case "Or": return new OrExpression(args[0], args[1]);
                case "Contains": return new ContainsExpression(args[0], args[1]);
                case "ContainsAny": return new ContainsAnyExpression(args[0], args[1]);
                case "ContainsAll": return new ContainsAllExpression(args[0], args[1]);
                case "Equal": return new EqualExpression(args[0], args[1]);
                case "Compare": return new CompareExpression((CompareExpression.Type)Enum.Parse(typeof(CompareExpression.Type), (string)e.Attribute("Type")), args[0], args[1]);
                case "Sub": return new SubExpression(args[0], args[1]);
                case "ReplaceIfNull": return new ReplaceIfNullExpression(args[0], args[1]);
                case "Property": return new PropertyValue(value);
                case "Boolean": return new ConstBooleanValue(bool.Parse(value));
                case "Double": return new ConstDoubleValue(double.Parse(value, CultureInfo.InvariantCulture));
                case "String": return new ConstStringValue(value);
                case "DateTime": return new ConstDateTimeValue(DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind));
                case "DoubleList": return new DoubleListValue(e.Elements("Item").Select(i => double.Parse(i.Value, CultureInfo.InvariantCulture)).ToList());
                case "StringList": return new StringListValue(e.Elements("Item").Select(i => i.Value).ToList());
                default: throw new FormatException("Unknown expression " + e.Name);
            }
        }

        /// <summary>A value as a number: a date is its ticks, a bool 1 or 0; null when it is none of these.</summary>
        internal static double? ToNumber(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).Ticks;
            if (value is bool)
                return (bool)value ? 1 : 0;
            if (value is IConvertible && !(value is string))
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            double d;
            if (value is string && double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d;
            return null;
        }

        /// <summary>A value as a list of items (a single value is a list of one).</summary>
        internal static List<object> ToList(object value)
        {
            if (value == null)
                return new List<object>();
            if (value is IEnumerable && !(value is string))
                return ((IEnumerable)value).Cast<object>().ToList();
            return new List<object> { value };
        }

        internal static bool SameValue(object a, object b)
        {
            double? x = ToNumber(a), y = ToNumber(b);
            if (x.HasValue && y.HasValue)
                return x.Value == y.Value;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>An expression of two operands.</summary>
    public abstract class BinaryExpression : IExpression
    {
        protected BinaryExpression(IExpression left, IExpression right)
        {
            Left = left;
            Right = right;
        }

        public IExpression Left { get; private set; }

        public IExpression Right { get; private set; }

        protected abstract string XmlName { get; }

        public abstract object Evaluate(Func<string, object> properties);

        public virtual XElement ToXElement()
        {
            return new XElement(XmlName, Left.ToXElement(), Right.ToXElement());
        }
    }
}

namespace Dalmevio.Expression.Operations
{
    public class AndExpression : BinaryExpression
    {
        public AndExpression(IExpression left, IExpression right) : base(left, right) { }

        protected override string XmlName { get { return "And"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            return true.Equals(Left.Evaluate(properties)) && true.Equals(Right.Evaluate(properties));
        }
    }

    public class OrExpression : BinaryExpression
    {
        public OrExpression(IExpression left, IExpression right) : base(left, right) { }

        protected override string XmlName { get { return "Or"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            return true.Equals(Left.Evaluate(properties)) || true.Equals(Right.Evaluate(properties));
        }
    }

    /// <summary>The left text contains the right text (case ignored).</summary>
    public class ContainsExpression : BinaryExpression
    {
        public ContainsExpression(IExpression text, IExpression part) : base(text, part) { }

        protected override string XmlName { get { return "Contains"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            string text = Convert.ToString(Left.Evaluate(properties), CultureInfo.InvariantCulture) ?? string.Empty;
            string part = Convert.ToString(Right.Evaluate(properties), CultureInfo.InvariantCulture) ?? string.Empty;
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }

    /// <summary>Some item of the left list is in the right list.</summary>
    public class ContainsAnyExpression : BinaryExpression
    {
        public ContainsAnyExpression(IExpression items, IExpression list) : base(items, list) { }

        protected override string XmlName { get { return "ContainsAny"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            List<object> list = ExpressionXmlFactory.ToList(Right.Evaluate(properties));
            return ExpressionXmlFactory.ToList(Left.Evaluate(properties)).Any(i => list.Any(l => ExpressionXmlFactory.SameValue(i, l)));
        }
    }

    /// <summary>Every item of the right list is in the left list.</summary>
    public class ContainsAllExpression : BinaryExpression
    {
        public ContainsAllExpression(IExpression list, IExpression items) : base(list, items) { }

        protected override string XmlName { get { return "ContainsAll"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            List<object> list = ExpressionXmlFactory.ToList(Left.Evaluate(properties));
            return ExpressionXmlFactory.ToList(Right.Evaluate(properties)).All(i => list.Any(l => ExpressionXmlFactory.SameValue(i, l)));
        }
    }

    public class EqualExpression : BinaryExpression
    {
        public EqualExpression(IExpression left, IExpression right) : base(left, right) { }

        protected override string XmlName { get { return "Equal"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            return ExpressionXmlFactory.SameValue(Left.Evaluate(properties), Right.Evaluate(properties));
        }
    }

    /// <summary>Compares two numbers or dates (a date counts as its ticks); false where either is neither.</summary>
    public class CompareExpression : BinaryExpression
    {
        public enum Type
        {
            Equals,
            NotEquals,
            GreaterThan,
            GreaterThanEquals,
            LessThan,
            LessThanEquals,
        }

        public CompareExpression(Type type, IExpression left, IExpression right) : base(left, right)
        {
            CompareType = type;
        }

        public Type CompareType { get; private set; }

        protected override string XmlName { get { return "Compare"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            double? a = ExpressionXmlFactory.ToNumber(Left.Evaluate(properties));
            double? b = ExpressionXmlFactory.ToNumber(Right.Evaluate(properties));
            if (!a.HasValue || !b.HasValue)
                return false;
            switch (CompareType)
            {
                case Type.Equals: return a.Value == b.Value;
                case Type.NotEquals: return a.Value != b.Value;
                case Type.GreaterThan: return a.Value > b.Value;
                case Type.GreaterThanEquals: return a.Value >= b.Value;
                case Type.LessThan: return a.Value < b.Value;
                default: return a.Value <= b.Value;
            }
        }

        public override XElement ToXElement()
        {
            XElement e = base.ToXElement();
            e.SetAttributeValue("Type", CompareType);
            return e;
        }
    }

    /// <summary>Left minus right, as numbers (dates as ticks); null where either is not a number.</summary>
    public class SubExpression : BinaryExpression
    {
        public SubExpression(IExpression left, IExpression right) : base(left, right) { }

        protected override string XmlName { get { return "Sub"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            double? a = ExpressionXmlFactory.ToNumber(Left.Evaluate(properties));
            double? b = ExpressionXmlFactory.ToNumber(Right.Evaluate(properties));
            return a.HasValue && b.HasValue ? (object)(a.Value - b.Value) : null;
        }
    }

    /// <summary>The left value, or the right one where the left is null.</summary>
    public class ReplaceIfNullExpression : BinaryExpression
    {
        public ReplaceIfNullExpression(IExpression value, IExpression replacement) : base(value, replacement) { }

        protected override string XmlName { get { return "ReplaceIfNull"; } }

        public override object Evaluate(Func<string, object> properties)
        {
            return Left.Evaluate(properties) ?? Right.Evaluate(properties);
        }
    }
}

namespace Dalmevio.Expression.Values
{
    /// <summary>The value of a named property of the object being tested.</summary>
    public class PropertyValue : IExpression
    {
        public PropertyValue(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public object Evaluate(Func<string, object> properties)
        {
            return properties(Name);
        }

        public XElement ToXElement()
        {
            return new XElement("Property", new XAttribute("Value", Name));
        }
    }

    /// <summary>A constant.</summary>
    public abstract class ConstValue<T> : IExpression
    {
        protected ConstValue(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        protected abstract string XmlName { get; }

        public object Evaluate(Func<string, object> properties)
        {
            return Value;
        }

        public virtual XElement ToXElement()
        {
            return new XElement(XmlName, new XAttribute("Value", string.Format(CultureInfo.InvariantCulture, "{0}", Value)));
        }
    }

    public class ConstBooleanValue : ConstValue<bool>
    {
        public ConstBooleanValue(bool value) : base(value) { }

        protected override string XmlName { get { return "Boolean"; } }
    }

    public class ConstDoubleValue : ConstValue<double>
    {
        public ConstDoubleValue(double value) : base(value) { }

        protected override string XmlName { get { return "Double"; } }

        public override XElement ToXElement()
        {
            return new XElement(XmlName, new XAttribute("Value", Value.ToString("R", CultureInfo.InvariantCulture)));
        }
    }

    public class ConstStringValue : ConstValue<string>
    {
        public ConstStringValue(string value) : base(value) { }

        protected override string XmlName { get { return "String"; } }
    }

    public class ConstDateTimeValue : ConstValue<DateTime>
    {
        public ConstDateTimeValue(DateTime value) : base(value) { }

        protected override string XmlName { get { return "DateTime"; } }

        public override XElement ToXElement()
        {
            return new XElement(XmlName, new XAttribute("Value", Value.ToString("o", CultureInfo.InvariantCulture)));
        }
    }

    public class DoubleListValue : ConstValue<List<double>>
    {
        public DoubleListValue(List<double> value) : base(value) { }

        protected override string XmlName { get { return "DoubleList"; } }

        public override XElement ToXElement()
        {
            return new XElement(XmlName, Value.Select(v => new XElement("Item", v.ToString("R", CultureInfo.InvariantCulture))));
        }
    }

    public class StringListValue : ConstValue<List<string>>
    {
        public StringListValue(List<string> value) : base(value) { }

        protected override string XmlName { get { return "StringList"; } }

        public override XElement ToXElement()
        {
            return new XElement(XmlName, Value.Select(v => new XElement("Item", v)));
        }
    }
}

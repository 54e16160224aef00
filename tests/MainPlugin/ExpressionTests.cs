using System;
using System.Collections.Generic;
using Dalmevio.Expression;
using Dalmevio.Expression.Operations;
using Dalmevio.Expression.Values;
using Xunit;

namespace Dalmevio.Tests.MainPlugin
{
    /// <summary>The filter expressions the filter form builds, evaluated on an object's properties and kept as text.</summary>
    public class ExpressionTests
    {
        private static readonly Dictionary<string, object> van = new Dictionary<string, object>
        {
            { "ObjectName", "Van Berlin 7" },
            { "Status2", new List<double> { 12, 40 } },
            { "State", new List<double> { 5, 8, 9 } },
            { "LastRep", new DateTime(2026, 12, 1) },
            { "UTCNow", new DateTime(2026, 12, 13) },
        };

        private static bool matches(IExpression e)
        {
            return true.Equals(e.Evaluate(name => van.ContainsKey(name) ? van[name] : null));
        }

        [Fact]
        public void FormConditionsMatchTheObject()
        {
            Assert.True(matches(new ContainsExpression(new ReplaceIfNullExpression(new PropertyValue("ObjectName"), new ConstStringValue("")), new ConstStringValue("berlin"))));
            Assert.False(matches(new ContainsExpression(new ReplaceIfNullExpression(new PropertyValue("Phone"), new ConstStringValue("")), new ConstStringValue("1"))));
            Assert.True(matches(new ContainsAnyExpression(new DoubleListValue(new List<double> { 40 }), new PropertyValue("Status2"))));
            Assert.True(matches(new ContainsAllExpression(new PropertyValue("State"), new DoubleListValue(new List<double> { 5, 8 }))));
            Assert.False(matches(new ContainsAllExpression(new ReplaceIfNullExpression(new PropertyValue("Missing"), new DoubleListValue(new List<double>())), new DoubleListValue(new List<double> { 5 }))));
        }

        [Fact]
        public void InactivityUsesTicks()
        {
            // inactive for 10 days: now - 10 days > last report
            Func<int, IExpression> inactiveFor = days => new CompareExpression(CompareExpression.Type.GreaterThan,
                new SubExpression(new PropertyValue("UTCNow"), new ConstDoubleValue(TimeSpan.FromDays(days).Ticks)), new PropertyValue("LastRep"));
            Assert.True(matches(inactiveFor(10)));
            Assert.False(matches(inactiveFor(14)));
        }

        [Fact]
        public void TextFormReadsBackEvenWithItsLabel()
        {
            IExpression e = new AndExpression(new ConstBooleanValue(true),
                new OrExpression(new EqualExpression(new PropertyValue("ObjectName"), new ConstStringValue("van berlin 7")),
                    new CompareExpression(CompareExpression.Type.LessThan, new PropertyValue("UTCNow"), new ConstDateTimeValue(DateTime.MinValue))));

            IExpression read = ExpressionXmlFactory.FromXml("Filter: " + ExpressionXmlFactory.ToXml(e));

            Assert.Equal(ExpressionXmlFactory.ToXml(e), ExpressionXmlFactory.ToXml(read));
            Assert.True(matches(read));
            Assert.Throws<FormatException>(() => ExpressionXmlFactory.FromXml("no filter"));
        }
    }
}

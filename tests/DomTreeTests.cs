using System;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using Xunit;

namespace RenraNia.Writer.Tests
{
    public class DomTreeTests
    {
        [Fact]
        public void ListEnumeratorRejectsAChangeWhileTheWalkingEnumeratorOfLoadersDoesNot()
        {
            var list = new DCList<int>();
            list.AddRange(new[] { 1, 2, 3 });
            Assert.Throws<InvalidOperationException>(() =>
            {
                foreach (int value in list)
                {
                    list.Add(value);
                }
            });
            // z0vsk() reads the list as it stands at each step: items added during the walk are
            // met too.
            var seen = 0;
            using (var e = list.z0vsk())
            {
                while (e.MoveNext())
                {
                    if (e.Current == 1 && seen == 0)
                    {
                        list.Add(9);
                    }
                    seen++;
                }
            }
            Assert.Equal(list.Count, seen);
            Assert.Equal(9, list.LastElement);
        }

        [Fact]
        public void AttributeListReadsNameValuePairsAndFindsNamesWithoutCase()
        {
            var list = new XAttributeList();
            list.DCReadString("Record:12;Mode;;Key: a:b");
            Assert.Equal(3, list.Count);
            Assert.Equal("12", list.GetValue("record"));
            Assert.Equal(string.Empty, list.GetValue("MODE"));
            Assert.Equal(" a:b", list.GetValue("Key"));
            Assert.Null(list.GetValue("Other"));
            list.SetValue("mode", "x");
            Assert.Equal(3, list.Count);
            Assert.True(list.RemoveByName("RECORD"));
            Assert.False(list.RemoveByName("Record"));
            Assert.Equal("Mode:x;Key: a:b;", list.DCWriteString());
        }

        [Fact]
        public void PropertyExpressionsSurviveTheirStringForm()
        {
            var list = new PropertyExpressionInfoList();
            list.Add(new PropertyExpressionInfo { Name = "Visible", Expression = "[a]=1" });
            list.Add(new PropertyExpressionInfo { Name = "Text", Expression = "x" });
            var copy = new PropertyExpressionInfoList();
            copy.DCReadString(list.DCWriteString());
            Assert.Equal(2, copy.Count);
            Assert.Equal("Visible", copy[0].Name);
            Assert.Equal("[a]=1", copy[0].Expression);
            Assert.Equal("x", copy[1].Expression);
        }
    }
}

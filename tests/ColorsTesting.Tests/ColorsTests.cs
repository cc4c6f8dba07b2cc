using System.Collections.Generic;
using ColorTesting;
using Xunit;

namespace ColorsTesting.Tests
{
    public class ColorsTests
    {
        [Fact]
        public void SettingEachColourRaisesPropertyChangedWithItsName()
        {
            Colors colors = new Colors();
            List<string> raised = new List<string>();
            colors.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            colors.First = "Red";
            colors.Second = "#222222";
            colors.Third = "#333333";
            colors.Forth = "#444444";
            colors.Fith = "#555555";

            Assert.Equal(new[] { "First", "Second", "Third", "Forth", "Fith" }, raised);
        }
    }
}

/*
 * xUnit tests for Colors. One test attaches a PropertyChanged listener, sets all five colour
 * properties, and checks the reported names and their order. The other attaches an empty handler,
 * writes the object to memory with DataContractSerializer, reads it back, and compares the values.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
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
            // Assert.Equal on these sequences also checks order, so each setter must raise exactly
            // one event carrying its own property name.
            colors.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            colors.First = "Red";
            colors.Second = "#222222";
            colors.Third = "#333333";
            colors.Forth = "#444444";
            colors.Fith = "#555555";

            Assert.Equal(new[] { "First", "Second", "Third", "Forth", "Fith" }, raised);
        }

        [Fact]
        public void ColoursWithAHandlerAttachedSurviveTheColorsDatFormat()
        {
            Colors colors = new Colors();
            // The handler does nothing; it exists so the round trip runs with a subscriber
            // attached.
            colors.PropertyChanged += (sender, e) => { };
            colors.First = "Red";
            colors.Fith = "#ABCDEF";
            DataContractSerializer formatter = new DataContractSerializer(typeof(Colors));

            using (MemoryStream stream = new MemoryStream())
            {
                formatter.WriteObject(stream, colors);
                // Rewinding lets ReadObject start at the beginning of the bytes WriteObject just
                // wrote.
                stream.Position = 0;
                Colors loaded = (Colors)formatter.ReadObject(stream);

                Assert.Equal("Red", loaded.First);
                // Second was never set, so this expects a new Colors' starting value to come back
                // unchanged.
                Assert.Equal("#111111", loaded.Second);
                Assert.Equal("#ABCDEF", loaded.Fith);
            }
        }
    }
}

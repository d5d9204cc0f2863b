/*
 * Checks that PropOptions.Value goes only through its ValueEvent accessors, and what happens when
 * an accessor is absent.
 */
using Xunit;

namespace Brineren.Entity.Tests
{
    public class PropOptionsTests
    {
        [Fact]
        public void Value_GoesThroughTheCallersAccessors()
        {
            object stored = 30;
            var option = new PropOptions
            {
                ProType = typeof(int),
                ValueEvent = new OptionsValue { get = () => stored, set = value => stored = value }
            };

            Assert.Equal(30, option.Value);
            option.Value = 45;
            Assert.Equal(45, stored);
            Assert.Equal(45, option.Value);
        }

        [Fact]
        public void Value_WithoutAccessors()
        {
            // There are three fallbacks: with no getter, Value gives ProType's default (0 for
            // int); with no ValueEvent at all, a string option gives null; and with no setter, a
            // write is dropped while the getter keeps returning the stored value.
            var number = new PropOptions { ProType = typeof(int), ValueEvent = new OptionsValue() };
            var text = new PropOptions { ProType = typeof(string) };
            object stored = "kept";
            var readOnly = new PropOptions { ProType = typeof(string), ValueEvent = new OptionsValue { get = () => stored } };

            Assert.Equal(0, number.Value);
            Assert.Null(text.Value);
            readOnly.Value = "dropped";
            Assert.Equal("kept", stored);
            Assert.Equal("kept", readOnly.Value);
        }
    }
}

/*
 * Checks that ComInvoke reaches fields, properties and methods by name on a plain object, both
 * through its static methods and through the Get and Call extensions on the target.
 */
using System;
using GALTEREL.Data.ComInvokes;
using Xunit;

namespace GALTEREL.Data.Tests
{
    public class ComInvokeTests
    {
        public class Target
        {
            public string Field;
            public int Property { get; set; }
            public string Join(string a, int b) { return a + b; }
            public int Twice(int value) { return value * 2; }
            public long Huge() { return long.MaxValue; }
        }

        [Fact]
        public void PutGetCall_ReachFieldsPropertiesAndMethodsByName()
        {
            Target target = new Target();
            ComInvoke.Put(target, "Field", "x");
            ComInvoke.Put(target, "Property", 7);

            Assert.Equal("x", target.Get("Field"));
            Assert.Equal(7, ComInvoke.Get(target, "Property"));
            Assert.Equal("x7", target.Call("Join", "x", 7));
            Assert.Equal(14, ComInvoke.Call(target, "Twice", 7));
            Assert.Null(ComInvoke.Get(null, "Property"));
        }

        [Fact]
        public void Call_RethrowsAResultBeyondInt32()
        {
            // Huge returns long.MaxValue, which lies outside the Int32 range, so Call must surface
            // an OverflowException instead of returning a value.
            Assert.Throws<OverflowException>(() => new Target().Call("Huge"));
        }
    }
}

/*
 * Checks JavascriptContext in three ways. A .NET object passed in with SetParameter can be called
 * from script, and globals declared in one Run stay visible to later runs. A script error comes
 * back as a JavascriptException carrying the message and the script line. Disposing a context
 * twice leaves a new context working.
 */
using AlteNix.Javascript;
using Xunit;

namespace AlteNix.Javascript.Tests
{
    public class JavascriptContextTests
    {
        public class Counter
        {
            public int Count;

            public void Add(int n)
            {
                Count += n;
            }
        }

        [Fact]
        public void ScriptsShareTheContextsGlobalsAndErrorsTellTheirLine()
        {
            using (JavascriptContext context = new JavascriptContext())
            {
                Counter counter = new Counter();
                context.SetParameter("counter", counter);
                context.Run("var step = 2;");
                // Run returns script numbers as double, so two Add(2) calls are compared with 4.0,
                // not with the int 4 held in Count.
                Assert.Equal(4.0, context.Run("counter.Add(step); counter.Add(step); counter.Count"));

                JavascriptException error = Assert.Throws<JavascriptException>(() => context.Run("var a = 1;\nmissing();"));
                Assert.Contains("missing", error.Message);
                Assert.Equal(2, error.Line);
                Assert.Equal(true, context.Run("step === 2"));
            }
        }

        [Fact]
        public void DisposingTwiceFreesTheContextOnce()
        {
            JavascriptContext context = new JavascriptContext();
            context.SetParameter("counter", new Counter());
            context.Dispose();
            context.Dispose();
            using (JavascriptContext next = new JavascriptContext())
            {
                Assert.Equal(3.0, next.Run("1 + 2"));
            }
        }
    }
}

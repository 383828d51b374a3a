/*
 * Console harness that runs each character-class regex against its paired sample text and prints
 * every match found.
 */
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace VALBETRO.XBRL.UnitTest
{
    class TestRegularExpression
    {
        /// <summary>
        /// Each pattern is one any-character, a bracketed class, then another any-character; for
        /// example the first pattern on the first text yields w.a, c-d and f.c.
        /// </summary>
        private static string[] patterns = { ".[-.].", ".[+*?()].", ".[\\[\\]].", ".[$^{}|].", ".[\\t\\u0020\\\\].", ".[:'\";,@~/%!=#&].".ToString(),  };
        private static string[] texts = { "The web site is www.abc-def.com", "Here's is the text: a+b=13, a*b=30, (a+b)=?", "what' s in the[bracket]?", "how much is this bottle? $100 or(|) $200, a^a,b{b,c}c,d|d", "let test some space, tab(\\t):\t, return(\\r):\r, nextline(\\n):\n. this is the end!", "1:1 2'2 3\"3 4;4 5,5 6@6 7~7 8/8 9%9 0!0 1=1 2#2 3&3" };
        public void test()
        {
            // Index i pairs patterns[i] with texts[i], so texts must hold at least as many entries
            // as patterns.
            for (int i = 0; i < patterns.Length; i++)
            {
                System.Console.WriteLine("Matching {0} using {1}", texts[i], patterns[i]);
                Regex r = new Regex(patterns[i]);
                MatchCollection mc = r.Matches(texts[i]);
                foreach (Match m in mc)
                {
                    System.Console.WriteLine("Match="+m.Value);
                }
            }

        }
    }
}

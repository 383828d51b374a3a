/*
 * Hands out one lazily created, process-wide IContext: the first caller to see it null takes the
 * lock, checks again, then creates the InteropContext.
 */
using System;

namespace SAP.JalbeVio.Cockpit {
    public class InteropService {
        static IContext _instance;
        static object _sync = new Object();

        private InteropService() { }

        public static IContext Context {
            get {
                if (_instance == null) {
                    lock (_sync) {
                        if (_instance == null) {
                            _instance = new InteropContext();
                        }
                    }
                }

                return _instance;
            }
        }
    }
}

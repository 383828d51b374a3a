/*
 * Holds label lists keyed by string, where lookups fall back from an exact match to a
 * current-culture case-insensitive scan of every key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace VALBETRO.XBRL {
    public class LabelResourcesDictionary : Dictionary<string, List<LabelResourceType>> {
        /// <summary>
        /// Hides rather than overrides, so code that holds the object as a Dictionary gets exact
        /// matching.
        /// </summary>
        public new bool ContainsKey(string p_key) {
            bool k = base.ContainsKey(p_key);
            if(!k) {
                k = Keys.Where(x => string.Equals(p_key, x, StringComparison.CurrentCultureIgnoreCase)).Count() > 0;
            }
            return k;
        }
        public new List<LabelResourceType> this[string p_key] {
            get {
                if(base.ContainsKey(p_key)) {
                    return base[p_key];
                }
                string fd = Keys.Where(x => string.Equals(p_key, x, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                // Keys cannot be null, so null means no match; when keys differ only in case, the
                // first in enumeration order wins.
                if(fd == default(string)) {
                    throw new Exception ("Key '" + p_key + "' not found in dictionary");
                }

                return base[fd];
            }
            // Never adds a key: an unmatched key throws, so new entries need Add.
            set {
                if (base.ContainsKey(p_key)) {
                    base[p_key] = value;
                    return;
                }
                string fd = Keys.Where(x => string.Equals(p_key, x, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
                if (fd == default(string)) {
                    throw new Exception("Key '" + p_key + "' not found in dictionary");
                }

                base[fd] = value;
            }
        }
    }
}

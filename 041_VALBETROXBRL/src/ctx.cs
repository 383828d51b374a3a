/*
 * Groups contexts first by the text of their segment and scenario content, then by the text of
 * their period, so they can be listed or written to XML in a sorted order.
 * CtxSegmentAndScenario.AddContext builds the group key and hands the context to a CtxElement,
 * which files it under its period. GetContextes and ToXml walk both levels sorted by key.
 */
namespace VALBETRO.XBRL
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// 将所有的Context按照SegmentAndScenario进行分类
    /// </summary>
    public class CtxSegmentAndScenario
    {
        /// <summary>
        /// 用来存储所有的值
        /// </summary>
        /// 内外两个字符集，外面的key为segment+scenario，内部的key为period，内部存储具体的ContextType
        public Dictionary<string, CtxElement> Elements = new Dictionary<string, CtxElement>();
        /// <summary>
        /// Keeps every added context in call order, duplicates included, alongside the grouped
        /// view.
        /// </summary>
        public List<ContextType> m_contexts = new List<ContextType>();
        /// <summary>
        /// 增加一个内容
        /// </summary>
        /// <param name="ct"></param>
        internal void AddContext(ContextType ct)
        {
            m_contexts.Add(ct);

            string p_Id;
            string p_seglValue = "";
            string p_scenarioValue = "";
            var seg = ct.Entity.Segment;
            // Each segment child contributes its full name, its attributes as name=value joined by
            // spaces, then = and its text; children are joined by commas. For example, a child
            // with attribute dimension=d:X and text d:Y gives its name followed directly by
            // dimension=d:X=d:Y.
            if (seg != null)
                p_seglValue = "Segment:" + string.Join(",", from x in seg.Content select XmlHelper.GetFullName(x.Name) + string.Join(" ", from a in x.Attributes() select a.Name + "=" + a.Value) + "=" + x.Value) + ";";
            if (ct.Scenario != null)
            {
                p_scenarioValue += "Scenario:"+string.Join(",", from x in ct.Scenario.ScenarioContent select XmlHelper.GetFullName(x.Name) + string.Join(" ", from a in x.Attributes() select a.Name + "=" + a.Value) + "=" + x.Value)
                + ";";
            }
            // Contexts with neither segment nor scenario get the empty key and share one group.
            // The Segment: and Scenario: prefixes stop equal content in the two parts from
            // producing the same key.
            p_Id = p_seglValue + p_scenarioValue;

            if (Elements.ContainsKey(p_Id) == false)
            {
                Elements.Add(p_Id, new CtxElement(p_seglValue, p_scenarioValue));
            }
            Elements[p_Id].AddContext(ct);
        }
        internal List<ContextType> GetContextes()
        {
            // Orders groups by key, then within each group by period text, keeping add order
            // inside one period.
            return (from x in this.Elements orderby x.Key select x.Value.GetContextes()).SelectMany(x=>x).ToList();
        }

        internal void ToXml(XElement p_container)
        {
            XElement vGroup;
            foreach (var vKey in from x in this.Elements.Keys orderby x select x)
            {
                // Each group becomes a Context element keyed by its segment and scenario text,
                // inside which CtxElement adds one Context per period.
                p_container.Add(vGroup = new XElement("Context", new XAttribute("Key", vKey)));
                Elements[vKey].ToXml(vGroup);
            }
        }
    }
    public class CtxElement
    {
        public string Segment ;
        public string Scenario; 
        /// <summary>
        /// 外面的为period，里面保存的是同一个period的ContextType
        /// </summary>
        public Dictionary<string, List<ContextType>> m_contexts = new Dictionary<string, List<ContextType>>();
        public CtxElement(string seg, string scenario)
        {
            this.Segment = seg; this.Scenario = scenario;
        }
        /// <summary>
        /// 增加一个内容
        /// </summary>
        /// <param name="ct"></param>
        internal void AddContext(ContextType ct)
        {
            // The period's ToString text is the grouping key, so periods are compared and later
            // sorted as text, not as dates.
            var date = ct.Period.ToString();
            if (this.m_contexts.ContainsKey(date) == false)
            {
                this.m_contexts.Add(date, new List<ContextType>());
            }
            this.m_contexts[date].Add(ct);
        }
        /// <summary>
        /// 得到排序过得所有Context
        /// </summary>
        /// <returns></returns>
        internal List<ContextType> GetContextes()
        {
            return 
                (from x in this.m_contexts orderby x.Key select x.Value)
                .Select(y=>y.ToArray()).SelectMany(x=>x)
                .ToList()
                ;
        }

        internal void ToXml(XElement p_container)
        {
            foreach (var vDate in from x in this.m_contexts.Keys orderby x select x)
            {
                // Writes one Context per period, with Date set to the period text and one Ctx
                // child holding each context's id.
                p_container.Add
                    (new XElement("Context"
                        , new XAttribute("Date", vDate)
                        , from x in m_contexts[vDate] select new XElement("Ctx", new XAttribute("id", x.Id))
                    )
                    );
            }
        }
    }


}

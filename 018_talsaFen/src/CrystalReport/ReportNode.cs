/*
 * Defines the tree that mirrors a Crystal Reports document for translation. ReportNode is the
 * abstract base and holds a name, a parent, a process-wide sequential ID, a lock flag and the
 * related report object. ReportContainer keeps its children in a list and forwards translation
 * calls to them. ReportItem is a leaf with a per-language dictionary that raises
 * TranslationChangedEvent. Builders create a node with its parent, call Construct with the report
 * object, and then add it to the parent with AddNode, so parent links and child lists are set in
 * separate steps. ReportFormulas keeps only formula fields whose names start with two underscores.
 * Each ReportFormulaField wraps one item whose translation Update writes back into the formula
 * unless that item is locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using B1CRAddIn.Controls.Tree;
using CrystalDecisions.CrystalReports.Engine;
using talsaFen.Resources;

namespace talsaFen.CrystalReport
{
    /// <summary>
    /// Represent the nodes in the report tree
    /// </summary>
    public abstract class ReportNode : ITagNode, INotifyPropertyChanged
    {
        /// <summary>
        /// These captions are resolved once, when the class is first initialized, using the
        /// translator resources current at that moment. ReportFormulas also uses FORMULASNAME as
        /// its node name, so the caption is part of FullPath and of name lookups.
        /// </summary>
        public static readonly string SECTIONSNAME = TranslatorResource.Instance.GetString("ITEM_Sections_Name");
        public static readonly string PARAMETERSNAME = TranslatorResource.Instance.GetString("ITEM_Parameters_Name");
        public static readonly string FORMULASNAME = TranslatorResource.Instance.GetString("ITEM_Formulas_Name");
        public static readonly string SUMMARYINFONAME = TranslatorResource.Instance.GetString("ITEM_SummaryInfo_Name");
        public static readonly string SUBREPORTSNAME = TranslatorResource.Instance.GetString("ITEM_Subreports_Name");

        public static readonly string SUMMARYINFO_KEYWORDSINREPORT = TranslatorResource.Instance.GetString("ITEM_SumInfo_KeywordsInRpt");
        public static readonly string SUMMARYINFO_REPORTCOMMENTS = TranslatorResource.Instance.GetString("ITEM_SummaryInfo_ReportComments");
        public static readonly string SUMMARYINFO_REPORTSUBJECT = TranslatorResource.Instance.GetString("ITEM_SummaryInfo_ReportSubject");
        public static readonly string SUMMARYINFO_REPORTTITLE = TranslatorResource.Instance.GetString("ITEM_SummaryInfo_ReportTitle");

        public static readonly string PARAMETER_PROMPTTEXT = TranslatorResource.Instance.GetString("ITEM_Parameter_PromptText");

        /// <summary>
        /// Shared by every node of every tree and only ever incremented, so IDs differ even between
        /// two parses of the same report.
        /// </summary>
        private static int nodeCount = 0;

        public event PropertyChangedEventHandler PropertyChanged;
        private ReportNode _parent = null;
        private string _name = string.Empty;
        private bool _bLocked = false;
        /// <summary>
        /// Set from outside through LockChanged and cleared by ReportItem.UpdateLockedTrans after a
        /// single pass.
        /// </summary>
        private bool _bLockChanged = false;
        private string _id = string.Empty;
        /// <summary>
        /// Set by Construct. Subclasses cast it to the report type they expect and skip their work
        /// when the cast fails.
        /// </summary>
        protected Object _relatedObj = null;

        /// <summary>
        /// A node
        /// </summary>
        /// <param name="name"> The name of the node</param>
        /// <param name="parent"> The parent node</param>
        public ReportNode(string name, ReportNode parent)
        {
            _name = name;
            _parent = parent;
            // Example: the first node created in the process gets ReportNode_0 and the next gets
            // ReportNode_1, whatever its tree or subclass.
            _id = string.Format("ReportNode_{0}", nodeCount);
            ++nodeCount;
        }

        #region ITagNode
        /// <summary>
        /// A description string of this node
        /// </summary>
        /// <returns>description string</returns>
        public abstract String GetDescription();

        public abstract Boolean HasChild();

        /// <summary>
        /// bUpdate decides whether an existing translation is overwritten. Containers pass all
        /// three arguments down unchanged.
        /// </summary>
        public abstract void AddTranslation(string language, string value, bool bUpdate);

        public abstract void RemoveTranslation(string language);

        public abstract string GetTranslation(string language);

        public abstract bool HasTranslation();

        public abstract void AddNode(ReportNode node);

        public abstract void RemoveNode(ReportNode node);

        /// <summary>
        /// Both shown implementations return null instead of throwing when the index is out of
        /// range or the node is a leaf.
        /// </summary>
        public abstract ReportNode GetChildNode(int index);

        /// <summary>
        /// Child nodes
        /// </summary>
        public abstract IEnumerable<ReportNode> ChildNodes
        {
            get;
        }

        /// <summary>
        /// Text 
        /// </summary>
        public abstract string Text
        {
            get;
        }

        /// <summary>
        /// Translation 
        /// </summary>
        public abstract Dictionary<string, string> Translation
        {
            get;
            set;
        }

        /// <summary>
        /// HasTranlsation for leaf node
        /// </summary>
        public abstract bool Leaf
        {
            // The setters of both shown subclasses ignore the assigned value.
            get;
            set;
        }
        #endregion 

        #region Public Properties

        /// <summary>
        /// Parent 
        /// </summary>
        public ReportNode Parent
        {
            get
            {
                return _parent;
            }

        }

        /// <summary>
        /// Name.
        /// The name of the node
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// ID.
        /// The ID of the content
        /// </summary>
        public string ID
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// FullPath.
        /// The full path of the node
        /// </summary>
        public string FullPath
        {
            get
            {
                // Walks up through the parents and joins the names with backslashes. Example: a
                // root R with child Formulas and grandchild __Tax gives R\Formulas\__Tax.
                if (_parent == null)
                    return this.Name;
                return _parent.FullPath + "\\" + this.Name;
            }

        }

        /// <summary>
        /// Get/Set if the node is locked
        /// </summary>
        public bool IsLocked
        {
            get
            {
                return _bLocked;
            }
            set
            {
                // PropertyChanged fires on every assignment, even when the value is the same.
                // LockChanged is not touched here.
                _bLocked = value;
                OnPropertyChanged("IsLocked");
            }
        }

        internal bool LockChanged
        {
            get { return _bLockChanged; }
            set { _bLockChanged = value; }
        }
        #endregion
        #region public Method

        /// <summary>
        /// Construct this node according to <param>relatedObj</param>
        /// </summary>
        /// <param name="relatedObj">CrystalReports object</param>
        public virtual void Construct(object relatedObj)
        {
            // The base version only stores the object; overrides also build child nodes from it.
            _relatedObj = relatedObj;
        }

        /// <summary>
        /// Update the locked status of translation string
        /// </summary>
        /// <param name="langList"> The languages and get to be updated. 
        /// The key is ShortName of language, value is true or false which represent translation is lock</param>
        public virtual void UpdateLockedTrans(Dictionary<string, bool> langList)
        {
            // Recurses depth-first so the leaves do the actual work. The same langList instance
            // goes to every descendant.
            if(HasChild())
            {
                foreach (ReportNode node in ChildNodes)
                {
                    node.UpdateLockedTrans(langList);
                }
            }
        }
        #endregion
        /// <summary>
        /// Update related CrystalReport object
        /// </summary>
        /// <param name="language">The translation language</param>
        protected virtual void Update(string language)
        {
            // Overrides such as ReportFormulaField.Update do not call this base, so the recursion
            // stops at those containers after they write their own value.
            if (HasChild())
            {
                foreach (ReportNode node in ChildNodes)
                {
                    node.Update(language);
                }
            }
        }

        /// <summary>
        /// On PropertyChanged event(INotifyPropertyChanged)
        /// </summary>
        /// <param name="name">property name</param>
        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Represent the node which have children node
    /// </summary>
    public abstract class ReportContainer : ReportNode
    {
        #region Fileds
        /// <summary>
        /// Insertion order defines GetChildNode indices and ChildNodes order, including the fixed
        /// index 0 that ReportFormulaField relies on.
        /// </summary>
        List<ReportNode> _nodeList = new List<ReportNode>();
        #endregion
        #region Build
        public ReportContainer(string name, ReportNode parent)
            : base(name, parent)
        {

        }
        #endregion

        #region ReportNode member
        /// <summary>
        /// Add a child node
        /// </summary>
        /// <param name="node">child node</param>
        public override void AddNode(ReportNode node)
        {
            // No duplicate or parent check is made. The child's Parent comes from its own
            // constructor, not from this call.
            _nodeList.Add(node);
        }

        /// <summary>
        /// Remove a child node
        /// </summary>
        /// <param name="node">child node</param>
        public override void RemoveNode(ReportNode node)
        {
            // Matches by Name rather than by reference and removes only the first match. If
            // nothing matches, the list is unchanged.
            int i = 0;
            for (; i < _nodeList.Count; i++)
            {
                if (_nodeList[i].Name == node.Name)
                {
                    break;
                }
            }
            if (i < _nodeList.Count)
            {
                _nodeList.RemoveAt(i);
            }
        }

        public override ReportNode GetChildNode(int index)
        {
            if (index < 0 || index >= _nodeList.Count)
                return null;
            return _nodeList[index];
        }

        /// <summary>
        /// Yes/False. True if the container has child node
        /// </summary>
        /// <returns>True if the container has child node</returns>
        public override bool HasChild()
        {
            return (_nodeList.Count > 0);

        }

        /// <summary>
        /// Add the translation string to itself and its child
        /// </summary>
        /// <param name="language"></param>
        /// <param name="value"></param>
        /// <param name="bUpdate"></param>
        public override void AddTranslation(string language, string value, bool bUpdate)
        {
            // The same value is handed to every descendant leaf, so calling this on a container
            // sets one string for every item below it.
            if (HasChild())
            {
                foreach (ReportNode node in ChildNodes)
                {
                    node.AddTranslation(language, value, bUpdate);
                }
            }

        }

        /// <summary>
        /// Remove the translation string to itself and its child
        /// </summary>
        /// <param name="language"></param>
        public override void RemoveTranslation(string language)
        {
            if (HasChild())
            {
                foreach (ReportNode node in ChildNodes)
                {
                    node.RemoveTranslation(language);
                }
            }

        }

        /// <summary>
        /// Containers hold no translation of their own, so HasTranslation stays false even when
        /// children have translations.
        /// </summary>
        public override string GetTranslation(string language)
        {
            return string.Empty;
        }

        public override bool HasTranslation()
        {
            return false;
        }

        /// <summary>
        /// Child nodes
        /// </summary>
        public override IEnumerable<ReportNode> ChildNodes
        {
            get
            {
                // A lazy iterator over the live list. Adding or removing children while a caller
                // is enumerating makes List throw InvalidOperationException.
                foreach (ReportNode node in _nodeList)
                {
                    yield return node;
                }
            }
        }

        /// <summary>
        /// Text of the container which is meaningless
        /// </summary>
        public override string Text
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Translation of the container node which is a meaningless
        /// </summary>
        public override Dictionary<string, string> Translation
        {
            get
            {
                // Returns null, unlike ReportItem, and ignores assignments.
                return null;
            }
            set
            {

            }
        }

        /// <summary>
        /// Yes/No
        /// Always false for container node
        /// </summary>
        public override bool Leaf
        {
            get
            {
                return false;
            }

            set
            {

            }
        }
        #endregion
    }

    /// <summary>
    /// CrystalRreports FormulaField
    /// </summary>
    public class ReportFormulaField : ReportContainer
    {
        #region Fields
        /// <summary>
        /// Construct adds exactly one child, so the formula text item always sits at this index.
        /// </summary>
        private const int FORMULATEXT_INDEX = 0;


        #endregion

        public ReportFormulaField(string name, ReportNode parent)
            : base(name, parent)
        {

        }

        /// <summary>
        /// Build Container based on CrystalReports.RptObj
        /// </summary>
        /// <param name="relatedObj">CrystalReports.RptObj</param>
        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;
            // Any object other than a formula definition leaves the container empty, and Update
            // then returns early.
            FormulaFieldDefinition formula = _relatedObj as FormulaFieldDefinition;
            if (formula != null)
            {
                // The child receives the formula's name and its current text, plus this container
                // as its parent.
                ReportItem item = new ReportTextItem(formula.Name, formula.Text, this);
                item.Construct(formula);
                AddNode(item);
            }

        }

        #region public methods
        /// <summary>
        /// Type string
        /// </summary>
        /// <returns>"FormulaField </returns>
        public override String GetDescription()
        {
            return "FormulaField";
        }
        #endregion

        #region private method
        protected override void Update(string language)
        {
            if (!HasChild()) return;
            FormulaFieldDefinition form = _relatedObj as FormulaFieldDefinition;
            if (form != null)
            {
                try
                {
                    // A locked item leaves the formula text untouched. Otherwise GetTranslation's
                    // result is written, which is string.Empty when the language has no entry.
                    ReportNode node = GetChildNode(FORMULATEXT_INDEX);
                    if (node != null && node.IsLocked == false)
                    {
                        form.Text = node.GetTranslation(language);
                    }
                }
                catch (Exception e)
                {
                    String failMessage = e.Message;
                }
            }

        }
        #endregion
    }

    /// <summary>
    /// CrystalReports.Formulas
    /// </summary>
    public class ReportFormulas : ReportContainer
    {
        /// <summary>
        /// Only formula fields whose names begin with this prefix are offered for translation. For
        /// example, __Title is included and Title is skipped.
        /// </summary>
        const string FORMULANAME_STR = "__";
        public ReportFormulas(ReportNode parent)
            : base(FORMULASNAME, parent)
        {
        }

        public override void Construct(object relatedObj)
        {
            _relatedObj = relatedObj;
            //Set the formulafield
            ReportDocument rptDoc = _relatedObj as ReportDocument;
            if (rptDoc != null)
            {
                // Formula nodes follow the report's field order, and each is fully constructed
                // before AddNode.
                foreach (FormulaFieldDefinition form in rptDoc.DataDefinition.FormulaFields)
                {
                    if (form.Name.StartsWith(FORMULANAME_STR) == false) continue;
                    ReportFormulaField section = new ReportFormulaField(form.Name, this);
                    section.Construct(form);
                    AddNode(section);
                }
            }
        }

        public override string GetDescription()
        {
            return "Formulas";
        }
    }

    /// <summary>
    /// CrystalReports:text,field objects
    /// </summary>
    public abstract class ReportItem : ReportNode
    {
        #region fields

        /// <summary>
        /// Source text that translations are made from; subclasses assign it.
        /// </summary>
        protected string _text = string.Empty;

        /// <summary>
        /// One entry per language key, exactly as callers pass it.
        /// </summary>
        protected Dictionary<string, string> _translationDic = new Dictionary<string, string>();

        /// <summary>
        /// Raised when a translation changes
        /// </summary>
        public event EventHandler TranslationChangedEvent;
        #endregion

        public ReportItem(string name, ReportNode parent)
            : base(name, parent)
        {


        }

        /// <summary>
        /// An existing language is overwritten only when bUpdate is true, and a new language is
        /// always added. The event fires in every case, even when an existing entry was left
        /// unchanged.
        /// </summary>
        public override void AddTranslation(string language, string value, bool bUpdate)
        {
            if (_translationDic.ContainsKey(language))
            {
                if (bUpdate)
                {
                    _translationDic[language] = value;
                }
            }
            else
            {
                _translationDic.Add(language, value);
            }
            InvokeTranslationChange(language);

        }

        public override void RemoveTranslation(string language)
        {
            // The event fires only when an entry was actually removed.
            if (_translationDic.ContainsKey(language))
            {
                _translationDic.Remove(language);
                InvokeTranslationChange(language);
            }
        }

        /// <summary>
        /// A missing language returns string.Empty, so callers cannot tell an absent translation
        /// from an empty one.
        /// </summary>
        public override string GetTranslation(string language)
        {
            if (_translationDic.ContainsKey(language))
            {
                return _translationDic[language];
            }
            return string.Empty;
        }

        public override bool HasTranslation()
        {
            if (_translationDic != null && _translationDic.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// No implement
        /// </summary>
        /// <param name="node"></param>
        public override void AddNode(ReportNode node)
        {

        }

        /// <summary>
        /// NO implement
        /// </summary>
        /// <param name="node"></param>
        public override void RemoveNode(ReportNode node)
        {

        }

        public override ReportNode GetChildNode(int index)
        {
            return null;
        }

        public override bool HasChild()
        {
            return false;
        }

        /// <summary>
        /// Update langage list
        /// </summary>
        public override void UpdateLockedTrans(Dictionary<string, bool> langList)
        {
            // Runs only when languages were passed, and each step also requires non-empty Text.
            // When the item is locked, every listed language gets Text copied in. When it was just
            // unlocked (LockChanged true, IsLocked false), every listed language is cleared to
            // empty. Only the keys of langList are read. Example: locked, Text "Total", keys fr
            // and de gives fr="Total" and de="Total".
            if (langList.Count > 0 && Leaf == true)
            {
                foreach (string lang in langList.Keys)
                {
                    if (string.IsNullOrEmpty(Text) == false)
                    {
                        if (IsLocked)
                        {
                            _translationDic[lang] = Text;
                        }
                        else if (LockChanged)
                        {
                            _translationDic[lang] = string.Empty;
                        }
                    }
                }
            }
            // LockChanged is reset after one pass even when the loop did nothing, for example with
            // empty Text or an empty langList.
            if (LockChanged)
            {
                LockChanged = false;
            }
        }

        public override Dictionary<string, string> Translation
        {
            get
            {
                return _translationDic;
            }
            set
            {
                // Merges rather than replaces. Languages absent from value are kept, and new
                // languages with empty text are not added. Every key of value goes into langList,
                // and one event fires only if some entry changed. Example: existing {fr:"A"} and
                // value {fr:"A", de:""} changes nothing and raises no event.
                Dictionary<string, string> tmp = value;
                List<string> langList = new List<string>(); ;
                bool bChanged = false;
                foreach (string lang in tmp.Keys)
                {

                    if (_translationDic.ContainsKey(lang))
                    {
                        if (_translationDic[lang] != tmp[lang])
                        {
                            _translationDic[lang] = tmp[lang];
                            bChanged = true;
                        }
                    }
                    else
                    {
                        if (tmp[lang] != string.Empty)
                        {
                            _translationDic.Add(lang, tmp[lang]);
                            bChanged = true;
                        }
                    }
                    langList.Add(lang);
                }
                if (bChanged == true)
                {
                    InvokeTranslationChange(langList);
                }

            }
        }

        /// <summary>
        /// true
        /// </summary>
        public override bool Leaf
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        public override string Text
        {
            get
            {
                return _text;
            }
        }

        /// <summary>
        /// null
        /// </summary>
        public override IEnumerable<ReportNode> ChildNodes
        {
            get
            {
                // Returns null, not an empty sequence. The callers shown enumerate ChildNodes only
                // after HasChild returns true.
                return null;
            }
        }


        /// <summary>
        /// The sender is the list of changed language keys, not this item, so handlers must cast
        /// the sender to List&lt;string&gt;.
        /// </summary>
        private void InvokeTranslationChange(List<string> changedLangList)
        {
            if (TranslationChangedEvent != null)
            {
                TranslationChangedEvent(changedLangList, EventArgs.Empty);

            }

        }

        /// <summary>
        /// Wraps the single language in a one-element list so both overloads give handlers the same
        /// sender shape.
        /// </summary>
        private void InvokeTranslationChange(string changedLang)
        {
            if (TranslationChangedEvent != null)
            {
                List<string> changedLangList = new List<string>();
                changedLangList.Add(changedLang);
                TranslationChangedEvent(changedLangList, EventArgs.Empty);

            }

        }

    }
}

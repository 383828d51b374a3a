/*
 * Holds one condition row edited in the workflow designer: the data object, its property, a
 * comparison operator and the value to compare. Setters raise change notifications through
 * ModelBase, except IsEnum and BusinessObjectID. ConditionProvider.GetConditionExpression reads
 * DataObjectType, DataObjectID, PropertyName, Condition, Value and IsEnum to build the script
 * condition. Whichever of Value or Value1 is written last decides whether the enum template is
 * used.
 */
using GALTEREL.Windows.Controls.Models;
using DrataZo.Designer.Workflow.Models;
using DrataZo.Designer.Core.Interface;

namespace DrataZo.Designer.Workflow.Expressions
{
    public class ConditionField : ModelBase
    {
        #region Private Field
        private string m_DataObjectID;
        private DataObjectType m_dataObjectType;
        private string m_BusinessObjectName;
        private string m_PropertyName;
        private string m_Value;
        private string m_Value1;
        private string m_Condition;
        /// <summary>
        /// Set as a side effect of Value and Value1, or directly through IsEnum.
        /// </summary>
        private bool m_isEnum;
        #endregion

        #region Public Property
        /// <summary>
        /// 数据对象ID
        /// </summary>
        public string DataObjectID 
        {
            get { return m_DataObjectID; }
            set { m_DataObjectID = value; NotifyPropertyChanged("DataObjectID"); }
        }
        /// <summary>
        /// 数据对象类型
        /// </summary>
        public DataObjectType DataObjectType
        {
            get { return m_dataObjectType; }
            set { m_dataObjectType = value; NotifyPropertyChanged("DataObjectType"); }
        }
        /// <summary>
        /// 对象类型ID
        /// </summary>
        public string BusinessObjectID { get; set; }
        /// <summary>
        /// 对象名称
        /// </summary>
        public string BusinessObjectName 
        { 
            get { return m_BusinessObjectName; } 
            set { m_BusinessObjectName = value; NotifyPropertyChanged("ObjectName"); } 
        }
        /// <summary>
        /// 属性名称
        /// </summary>
        public string PropertyName 
        { 
            get { return m_PropertyName; } 
            set { m_PropertyName = value; NotifyPropertyChanged("PropertyName"); } 
        }
        /// <summary>
        /// 比较值
        /// </summary>
        public string Value 
        { 
            get { return m_Value; } 
            // Plain comparison text: clears IsEnum so the non-enum templates are chosen.
            set { m_Value = value; IsEnum = false; NotifyPropertyChanged("Value"); } 
        }
        /// <summary>
        /// UserField Value
        /// </summary>
         public string Value1 
        { 
            get { return m_Value1; } 
            // Writes the same text into the Value backing field without going through its setter,
            // so IsEnum stays true and Value then returns this text.
            set { m_Value1 = value; IsEnum = true;m_Value = value;NotifyPropertyChanged("Value1"); } 
        }
        /// <summary>
        /// 比较条件
        /// </summary>
        public string Condition 
        { 
            get { return m_Condition; } 
            set { m_Condition = value; NotifyPropertyChanged("Condition"); } 
        }
         public bool IsEnum    
        {
              get { return m_isEnum;}
              set { m_isEnum = value; }  
             
        }
        #endregion
    }
}

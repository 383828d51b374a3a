using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;
using DrataZo.Designer.Core.Interface;
using DrataZo.Designer.Workflow.Collections;
using DrataZo.Designer.Workflow.Models;

namespace DrataZo.Designer.Workflow.Serialization
{
    public partial class WFDeserializerV2
    {
        /// <summary>
        /// Fills a model from its element, as WFSerializer wrote it: each XML attribute into the
        /// property marked with its name, the text into the WFXmlContent property, and, when
        /// isDeepFill, each child element into the property named by it (set, or added when the
        /// property is a list of such children) or, for a child no property names, into the model itself or its collection of that
        /// type. References by id (sourceRef, targetRef, default, dataInputRefs, ...) are left to
        /// SetRelations. A data association met inside an activity is also a child of the process,
        /// with its diagram shape.
        /// </summary>
        private void FillModelProperties(XElement element, object model, bool isDeepFill)
        {
            Type type = model.GetType();
            foreach (XAttribute attribute in element.Attributes())
            {
                PropertyInfo property = attribute.IsNamespaceDeclaration ? null : GetPropertyInfoByAttributeName(type, attribute.Name.LocalName);
                if (property == null)
                {
                    continue;
                }
                string subProperty = (Attribute.GetCustomAttribute(property, typeof(WFXmlAttributeAttribute), false) as WFXmlAttributeAttribute).PropertyName;
                if (string.IsNullOrEmpty(subProperty))
                {
                    SetPropertyValue(model, property, attribute.Value);
                }
                else if (subProperty != "WFID")
                {
                    object holder = property.GetValue(model, null) ?? Activator.CreateInstance(property.PropertyType);
                    SetPropertyValue(holder, holder.GetType().GetProperty(subProperty), attribute.Value);
                    if (property.CanWrite)
                    {
                        property.SetValue(model, holder, null);
                    }
                }
            }

            PropertyInfo content = GetContentPropertyInfoByAttributeName(type, true);
            if (content != null)
            {
                SetPropertyValue(model, content, element.Value);
            }

            if (!isDeepFill)
            {
                return;
            }

            foreach (XElement childElement in element.Elements())
            {
                PropertyInfo property = GetPropertyInfoByAttributeName(type, childElement.Name.LocalName, true);
                WFXmlNodeAttribute node = property == null ? null : Attribute.GetCustomAttribute(property, typeof(WFXmlNodeAttribute), false) as WFXmlNodeAttribute;
                if (node != null && node.PropertyName == "WFID")
                {
                    continue;
                }
                if (property != null && (property.PropertyType == typeof(string) || property.PropertyType.IsValueType))
                {
                    SetPropertyValue(model, property, childElement.Value);
                    continue;
                }

                Type childType = GetChildType(childElement.Name.LocalName);
                if (childType == null)
                {
                    continue;
                }
                object child = GetModelByXElement(childElement, GetConstructorParams(childType, model));
                if (child is FlowElementModel)
                {
                    if (m_bpmnDiagram != null)
                    {
                        SetShape(child);
                    }
                    m_processModel.AddChild(child as BaseElementModel);
                }

                object target = property == null ? model : property.GetValue(model, null);
                if (property == null && !(model is IList))
                {
                    target = FindCollection(model, childType);
                }
                if (property != null && property.CanWrite && property.PropertyType.IsInstanceOfType(child))
                {
                    property.SetValue(model, child, null);
                }
                else if (target != null)
                {
                    ((dynamic)target).Add((dynamic)child);
                }
            }
        }

        private static Type GetChildType(string nodeName)
        {
            switch (nodeName)
            {
                case "from":
                case "to":
                    return typeof(FormalExpressionModel);
                case "timeDate":
                case "timeCycle":
                case "timeDuration":
                    return typeof(TimerExpressionModel);
                case "condition":
                    return typeof(ConditionExpressionModel);
                default:
                    return ElementManager.GetModelType(nodeName);
            }
        }

        /// <summary>
        /// Flow elements are made for the process; an IO specification for the activity that holds
        /// it.
        /// </summary>
        private object[] GetConstructorParams(Type childType, object owner)
        {
            if (typeof(FlowElementModel).IsAssignableFrom(childType))
            {
                return new object[] { m_processModel };
            }
            if (childType == typeof(InputOutputSpecificationModel))
            {
                return new object[] { owner as IRelationProperty };
            }
            return null;
        }

        /// <summary>
        /// The model's collection property whose items may be of the given type.
        /// </summary>
        private static object FindCollection(object model, Type itemType)
        {
            foreach (PropertyInfo property in model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type propertyType = property.PropertyType;
                if (typeof(ICollection).IsAssignableFrom(propertyType) && propertyType.IsGenericType
                    && propertyType.GetGenericArguments()[0].IsAssignableFrom(itemType))
                {
                    return property.GetValue(model, null);
                }
            }
            return null;
        }

        /// <summary>
        /// Converts the text to the property's type: an enum by name, anything else through
        /// Convert ("True" for a bool, "3" for an int).
        /// </summary>
        private static void SetPropertyValue(object target, PropertyInfo property, string text)
        {
            if (property == null || !property.CanWrite)
            {
                return;
            }
            Type type = property.PropertyType;
            object value = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            property.SetValue(target, value, null);
        }
    }
}

using System;
using System.ComponentModel.Design;

namespace B1CustomControl.DesginUtility
{
	/// <summary>
	/// Design-time editor of a column's Items: a list of strings.
	/// </summary>
	public class B1StringCollectionEditor : CollectionEditor
	{
		public B1StringCollectionEditor(Type type)
			: base(type)
		{
		}

		protected override Type CreateCollectionItemType()
		{
			return typeof(string);
		}
	}
}

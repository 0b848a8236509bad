// Stand-in for Microsoft.VisualBasic.Compatibility.VB6 (Microsoft.VisualBasic.Compatibility.dll),
// which Mono does not ship: only the members that VBJSFrm.cs calls, with Visual Basic 6's meaning.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
	// A Visual Basic 6 control array of labels, indexed as the designer set them.
	public class LabelArray : Component, ISupportInitialize
	{
		private readonly Dictionary<short, Label> labels = new Dictionary<short, Label>();

		public LabelArray(IContainer Container)
		{
			Container.Add(this);
		}

		public Label this[short Index]
		{
			get { return labels[Index]; }
		}

		public void SetIndex(Label o, short Index)
		{
			labels[Index] = o;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public static class Support
	{
		// The program's folder, as App.Path gave it.
		public static string GetPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
		}

		// A list item's text; "" when no item is meant (-1).
		public static string GetItemString(ListBox LB, int Item)
		{
			return Item == -1 ? "" : LB.GetItemText(LB.Items[Item]);
		}

		public static void SetItemString(ListBox LB, int Item, string Value)
		{
			LB.Items[Item] = Value;
		}
	}
}

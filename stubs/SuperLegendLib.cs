// Stand-in for the type library of the legend, layer list and layer combo box ActiveX controls.
// Only an installed control brings the real one, and no registry serves it. These interfaces hold
// only the members that the wrappers in src/ call.
namespace SuperLegendLib
{
	public interface _DSuperLegend
	{
		bool Connect(object objSuperMapCtrl);
		bool Disconnect();
		void Refresh();
		void AboutBox();
	}

	public interface _DSuperLegendEvents
	{
		void ReadyStateChange();
		void MouseDown(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void Click();
		void DblClick();
		void KeyDown(ref short keyCode, short shift);
		void KeyPress(ref short keyAscii);
		void KeyUp(ref short keyCode, short shift);
		void Modified();
		void EditableLayerChanged(int nIndex);
		void BeforeLabelEdit(ref bool bCancel);
		void AfterLabelEdit(ref bool bCancel, string strNewString);
		void Collapsed(SuperMapLib.soTreeNode objNode);
		void Expanded(SuperMapLib.soTreeNode objNode);
		void NodeCheck(SuperMapLib.soTreeNode objNode);
		void NodeClick(SuperMapLib.soTreeNode objNode);
		void AfterRefresh();
	}

	public interface _DSuperLegendList
	{
		short Appearance { get; set; }
		int ReadyState { get; }
		uint BackColor { get; set; }
		stdole.StdFont Font { get; set; }
		uint ForeColor { get; set; }
		bool Connect(object objSuperMapCtrl);
		bool Disconnect();
		void Refresh();
		void AboutBox();
	}

	public interface _DSuperLegendListEvents
	{
		void ItemSelected(object objSelectedLyrNames);
		void DblClick();
		void MouseDown(short button, short shift, int x, int y);
		void MouseMove(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void Click();
	}

	public interface _DSuperLegendComboBox
	{
		short Appearance { get; set; }
		stdole.StdFont Font { get; set; }
		int ReadyState { get; }
		uint BackColor { get; set; }
		uint ForeColor { get; set; }
		bool Connect(object objSupermap);
		bool Disconnect();
		void Refresh();
		void AboutBox();
	}

	public interface _DSuperLegendComboBoxEvents
	{
	}
}

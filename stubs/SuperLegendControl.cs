// Plain stand-in for the legend, layer list and layer combo box ActiveX controls, which need
// Windows COM and are not rebuilt here. It keeps what is set on it and records the calls that
// reach it. Only the tests use it, put where AxHost.AttachInterfaces would put the real control.
namespace SuperLegendLib
{
	public class SuperLegendControl : _DSuperLegend, _DSuperLegendList, _DSuperLegendComboBox
	{
		public short Appearance { get; set; }
		public int ReadyState { get; set; }
		public uint BackColor { get; set; }
		public uint ForeColor { get; set; }
		public stdole.StdFont Font { get; set; }
		public object Map { get; private set; }
		public int RefreshCount { get; private set; }
		public int AboutBoxCount { get; private set; }

		public bool Connect(object map)
		{
			Map = map;
			return map != null;
		}

		public bool Disconnect()
		{
			bool connected = Map != null;
			Map = null;
			return connected;
		}

		public void Refresh()
		{
			RefreshCount++;
		}

		public void AboutBox()
		{
			AboutBoxCount++;
		}
	}
}

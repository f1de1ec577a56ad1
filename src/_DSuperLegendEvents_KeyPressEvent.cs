/*
 * Carries keyAscii for KeyPress; the multicaster copies the field back through its ref parameter,
 * so a handler can change it.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_KeyPressEventHandler(object sender, _DSuperLegendEvents_KeyPressEvent e);
	public class _DSuperLegendEvents_KeyPressEvent
	{
		public short keyAscii;

		public _DSuperLegendEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

}

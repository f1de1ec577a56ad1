/*
 * Carries the KeyDown arguments; after the handlers run, the multicaster returns keyCode through
 * its ref parameter, but changes to shift are dropped.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_KeyDownEventHandler(object sender, _DSuperLegendEvents_KeyDownEvent e);
	public class _DSuperLegendEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;

		public _DSuperLegendEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

}

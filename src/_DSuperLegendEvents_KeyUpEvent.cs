/*
 * Carries the KeyUp arguments; after the handlers run, the multicaster returns keyCode through its
 * ref parameter, but changes to shift are dropped.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_KeyUpEventHandler(object sender, _DSuperLegendEvents_KeyUpEvent e);
	public class _DSuperLegendEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;

		public _DSuperLegendEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

}

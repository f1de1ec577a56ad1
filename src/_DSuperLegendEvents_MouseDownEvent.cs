/*
 * Carries button, shift, x and y exactly as the MouseDown sink callback supplies them; the fields
 * flow one way, since nothing is copied back.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_MouseDownEventHandler(object sender, _DSuperLegendEvents_MouseDownEvent e);
	public class _DSuperLegendEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;

		public _DSuperLegendEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

}

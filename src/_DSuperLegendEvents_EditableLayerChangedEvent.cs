/*
 * Carries nIndex from the EditableLayerChanged callback unchanged; the multicaster never writes it
 * back to the caller.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_EditableLayerChangedEventHandler(object sender, _DSuperLegendEvents_EditableLayerChangedEvent e);
	public class _DSuperLegendEvents_EditableLayerChangedEvent
	{
		public int nIndex;

		public _DSuperLegendEvents_EditableLayerChangedEvent(int nIndex)
		{
			this.nIndex = nIndex;
		}
	}

}

/*
 * Wraps the soTreeNode from the Collapsed callback; the multicaster builds one per callback and
 * hands it to its parent.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_CollapsedEventHandler(object sender, _DSuperLegendEvents_CollapsedEvent e);
	public class _DSuperLegendEvents_CollapsedEvent
	{
		public SuperMapLib.soTreeNode objNode;

		public _DSuperLegendEvents_CollapsedEvent(SuperMapLib.soTreeNode objNode)
		{
			this.objNode = objNode;
		}
	}

}

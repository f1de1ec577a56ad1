/*
 * Wraps the soTreeNode from the Expanded callback; the multicaster builds one per callback and
 * hands it to its parent.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_ExpandedEventHandler(object sender, _DSuperLegendEvents_ExpandedEvent e);
	public class _DSuperLegendEvents_ExpandedEvent
	{
		public SuperMapLib.soTreeNode objNode;

		public _DSuperLegendEvents_ExpandedEvent(SuperMapLib.soTreeNode objNode)
		{
			this.objNode = objNode;
		}
	}

}

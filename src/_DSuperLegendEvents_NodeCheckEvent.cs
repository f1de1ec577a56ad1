/*
 * Wraps the soTreeNode from the NodeCheck callback; the multicaster builds one per callback and
 * hands it to its parent.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_NodeCheckEventHandler(object sender, _DSuperLegendEvents_NodeCheckEvent e);
	public class _DSuperLegendEvents_NodeCheckEvent
	{
		public SuperMapLib.soTreeNode objNode;

		public _DSuperLegendEvents_NodeCheckEvent(SuperMapLib.soTreeNode objNode)
		{
			this.objNode = objNode;
		}
	}

}

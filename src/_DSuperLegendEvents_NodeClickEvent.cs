/*
 * Wraps the soTreeNode from the NodeClick callback; the multicaster builds one per callback and
 * hands it to its parent.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_NodeClickEventHandler(object sender, _DSuperLegendEvents_NodeClickEvent e);
	public class _DSuperLegendEvents_NodeClickEvent
	{
		public SuperMapLib.soTreeNode objNode;

		public _DSuperLegendEvents_NodeClickEvent(SuperMapLib.soTreeNode objNode)
		{
			this.objNode = objNode;
		}
	}

}

/*
 * Carries the AfterLabelEdit arguments; the multicaster copies bCancel back to the caller after
 * the handlers run, while strNewString only flows inward.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_AfterLabelEditEventHandler(object sender, _DSuperLegendEvents_AfterLabelEditEvent e);
	public class _DSuperLegendEvents_AfterLabelEditEvent
	{
		public bool bCancel;
		public string strNewString;

		public _DSuperLegendEvents_AfterLabelEditEvent(bool bCancel, string strNewString)
		{
			this.bCancel = bCancel;
			this.strNewString = strNewString;
		}
	}

}

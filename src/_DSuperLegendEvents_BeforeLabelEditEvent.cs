/*
 * Carries the BeforeLabelEdit cancel flag, which the multicaster returns through its ref parameter
 * after the handlers run.
 */
namespace AxSuperLegendLib
{
	public delegate void _DSuperLegendEvents_BeforeLabelEditEventHandler(object sender, _DSuperLegendEvents_BeforeLabelEditEvent e);
	public class _DSuperLegendEvents_BeforeLabelEditEvent
	{
		public bool bCancel;

		public _DSuperLegendEvents_BeforeLabelEditEvent(bool bCancel)
		{
			this.bCancel = bCancel;
		}
	}

}

/*
 * Checks the three wrappers from outside. Without an attached control, every call and property
 * read throws, and the combo box font falls back to the form default. With ocx set by reflection,
 * Connect, Refresh and Disconnect reach the control.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxSuperLegendLib;
using SuperLegendLib;
using Xunit;

public class RefusalTests
{
	[Fact]
	public void WithNoControlEveryWrapperRefuses()
	{
		var list = new AxSuperLegendList();
		var combo = new AxSuperLegendComboBox();
		// dynamic is needed because the wrappers share no interface declaring Connect and Refresh;
		// each call binds at run time.
		foreach (dynamic wrapper in new AxHost[] { new AxSuperLegend(), list, combo })
		{
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => { wrapper.Connect(new object()); });
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => { wrapper.Refresh(); });
		}
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => list.Appearance);
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => combo.ReadyState);
	}

	[Fact]
	public void ComboBoxFontFallsBackToTheFormsFont()
	{
		var combo = new AxSuperLegendComboBox();
		Assert.Equal(Control.DefaultFont, combo.Font);

		var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14f);
		combo.Font = font;

		Assert.Same(font, combo.Font);
	}
}

public class PassThroughTests
{
	[Theory]
	[InlineData(typeof(AxSuperLegend))]
	[InlineData(typeof(AxSuperLegendList))]
	[InlineData(typeof(AxSuperLegendComboBox))]
	public void CallsReachTheAttachedControl(Type wrapperType)
	{
		dynamic ax = Activator.CreateInstance(wrapperType);
		// Each wrapper must keep its control in a private instance field named exactly ocx for the
		// reflection below to find it.
		var control = new SuperLegendControl();
		// Under Mono no control is created, so the test does AxHost.AttachInterfaces' part.
		wrapperType.GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, control);
		var map = new object();

		Assert.True(ax.Connect(map));
		Assert.Same(map, control.Map);
		Assert.False(ax.Connect(null));
		ax.Refresh();
		Assert.Equal(1, control.RefreshCount);
		// Connect(null) above cleared control.Map, so reconnecting is needed for Disconnect to
		// return true; the second Disconnect then finds no map and returns false.
		ax.Connect(map);
		Assert.True(ax.Disconnect());
		Assert.Null(control.Map);
		Assert.False(ax.Disconnect());
	}
}

/*
 * Calls the event multicasters directly, with no ActiveX control created. Each test checks that a
 * callback surfaces as the matching wrapper event with the wrapper as sender and the control's
 * arguments untouched. It also checks that handler changes to by-ref arguments return to the
 * caller.
 */
using System;
using AxSuperLegendLib;
using Xunit;

public class ListEventTests
{
	[Fact]
	public void ItemSelectedReachesTheWrapperWithTheControlsNames()
	{
		var list = new AxSuperLegendList();
		var sink = new AxSuperLegendListEventMulticaster(list);
		var names = new[] { "Roads", "Rivers" };
		object sender = null;
		object received = null;
		list.ItemSelected += (s, e) => { sender = s; received = e.objSelectedLyrNames; };

		sink.ItemSelected(names);

		Assert.Same(list, sender);
		// Assert.Same requires the array to arrive as the very object passed in, not a copy.
		Assert.Same(names, received);
	}

	[Fact]
	public void MouseAndClickCallbacksReachTheirEvents()
	{
		var list = new AxSuperLegendList();
		var sink = new AxSuperLegendListEventMulticaster(list);
		_DSuperLegendListEvents_MouseDownEvent down = null;
		bool clicked = false;
		list.MouseDownEvent += (s, e) => down = e;
		list.ClickEvent += (s, e) => clicked = true;

		sink.MouseDown(1, 2, 30, 40);
		sink.Click();

		Assert.Equal(new[] { 1, 2, 30, 40 }, new[] { down.button, down.shift, down.x, down.y });
		Assert.True(clicked);
	}

	[Fact]
	public void CallbackWithoutSubscriberIsDropped()
	{
		// Passes as long as neither call throws when nothing is subscribed.
		var sink = new AxSuperLegendListEventMulticaster(new AxSuperLegendList());

		sink.ItemSelected("Roads");
		sink.DblClick();
	}
}

public class LegendEventTests
{
	/// <summary>
	/// xUnit builds a new instance for each fact, so every test gets a fresh legend and sink with
	/// no handlers left from other tests.
	/// </summary>
	private readonly AxSuperLegend legend = new AxSuperLegend();
	private readonly AxSuperLegendEventMulticaster sink;

	public LegendEventTests()
	{
		sink = new AxSuperLegendEventMulticaster(legend);
	}

	[Fact]
	public void ClickReachesClickEvent()
	{
		object sender = null;
		legend.ClickEvent += (s, e) => sender = s;

		sink.Click();

		Assert.Same(legend, sender);
	}

	[Fact]
	public void NodeClickHandsOnTheVeryNode()
	{
		var node = new SuperMapLib.soTreeNode();
		object received = null;
		legend.NodeClick += (s, e) => received = e.objNode;

		sink.NodeClick(node);

		Assert.Same(node, received);
	}

	[Fact]
	public void HandlerChangesToKeysGoBackToTheControl()
	{
		// shift is passed by value in the callback, so only keyCode can come back; the test checks
		// that and not shift.
		legend.KeyDownEvent += (s, e) => { e.keyCode = 13; e.shift = 4; };
		legend.KeyPressEvent += (s, e) => e.keyAscii = 65;
		short keyCode = 9, keyAscii = 97;

		sink.KeyDown(ref keyCode, 1);
		sink.KeyPress(ref keyAscii);

		Assert.Equal(13, keyCode);
		Assert.Equal(65, keyAscii);
	}

	[Fact]
	public void HandlersCanCancelLabelEdits()
	{
		legend.BeforeLabelEdit += (s, e) => e.bCancel = true;
		// strNewString is passed by value, so the handler's new name stays inside e and only
		// bCancel reaches the caller.
		legend.AfterLabelEdit += (s, e) => { e.bCancel = e.strNewString == ""; e.strNewString = "Roads"; };
		bool before = false, after = false;

		sink.BeforeLabelEdit(ref before);
		sink.AfterLabelEdit(ref after, "");

		Assert.True(before);
		Assert.True(after);
	}
}

/*
 * Builds a window that docks the legend wrapper, the layer combo box and the layer list, and
 * prints each legend node click to the console. Main runs it on a single-threaded apartment
 * thread, which hosting ActiveX controls requires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxSuperLegendLib;

// A form that hosts the legend, the layer combo box and the layer list as a designer-made form does.
public class LegendForm : Form
{
	private readonly AxSuperLegend legend = new AxSuperLegend();
	private readonly AxSuperLegendComboBox layerComboBox = new AxSuperLegendComboBox();
	private readonly AxSuperLegendList layerList = new AxSuperLegendList();

	public LegendForm()
	{
		((System.ComponentModel.ISupportInitialize)(legend)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(layerComboBox)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(layerList)).BeginInit();
		SuspendLayout();
		legend.Dock = DockStyle.Fill;
		legend.NodeClick += new _DSuperLegendEvents_NodeClickEventHandler(legend_NodeClick);
		layerComboBox.Dock = DockStyle.Top;
		layerComboBox.Size = new Size(300, 24);
		layerList.Dock = DockStyle.Right;
		layerList.Size = new Size(150, 300);
		// Docking lays out controls from the last added to the first. So the combo box takes the
		// top 24 pixels and the list takes the right 150. The Fill legend, added first, gets the
		// remaining 300 by 300 of the 450 by 324 client area.
		Controls.Add(legend);
		Controls.Add(layerList);
		Controls.Add(layerComboBox);
		ClientSize = new Size(450, 324);
		Text = "Legend";
		((System.ComponentModel.ISupportInitialize)(legend)).EndInit();
		((System.ComponentModel.ISupportInitialize)(layerComboBox)).EndInit();
		((System.ComponentModel.ISupportInitialize)(layerList)).EndInit();
		ResumeLayout(false);
	}

	private void legend_NodeClick(object sender, _DSuperLegendEvents_NodeClickEvent e)
	{
		Console.WriteLine("Node clicked: " + e.objNode);
	}

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(new LegendForm());
	}
}

/*
 * Supplies components to the shared comparison window: ReadItems loads them through
 * Component.ReadFile, AddColumns declares eleven columns after Name, and AddCells fills them for
 * each row in that same order, with formula fields evaluated at the window's level.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	public class ComponentComparisonForm : ComparisonForm
	{
		public ComponentComparisonForm()
		{
			this.Name = "ComponentComparisonForm";
			this.Text = "Component Comparison";
		}

		protected override ArrayList ReadItems()
		{
			ArrayList items;
			// Component.ReadFile fills the list through an out parameter, and the list is returned
			// as it is.
			Component.ReadFile(out items);
			return items;
		}

		protected override void AddColumns()
		{
			AddColumn("Type", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("General Group", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			// Custom Group holds a number, so it sorts numerically though it sits among the text
			// columns.
			AddColumn("Custom Group", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Maximum Level", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Tonnage Space Taken", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Tonnage Structure", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Minerals", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Organics", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Cost Radioactives", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Supply Amount Used", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Ordnance Amount Used", ListViewColumnTypeSorter.SortType.NUMERIC);
		}

		protected override void AddCells(ListViewItem row, ModData item)
		{
			Component component = (Component)item;

			// A component's types share one cell, joined with ", ", and sort as text.
			row.SubItems.Add(ModData.JoinStrings(", ", component.ComponentTypeList));
			row.SubItems.Add(component.GeneralGroup);
			row.SubItems.Add(component.CustomGroup.ToString());
			row.SubItems.Add(component.MaximumLevel.ToString());
			// The seven formula cells match the seven numeric columns from Tonnage Space Taken to
			// Ordnance Amount Used; a new column needs its cell added at the same place.
			row.SubItems.Add(FormulaValue(component.TonnageSpaceTakenFormula));
			row.SubItems.Add(FormulaValue(component.TonnageStructureFormula));
			row.SubItems.Add(FormulaValue(component.CostMineralsFormula));
			row.SubItems.Add(FormulaValue(component.CostOrganicsFormula));
			row.SubItems.Add(FormulaValue(component.CostRadioactivesFormula));
			row.SubItems.Add(FormulaValue(component.SupplyAmountUsedFormula));
			row.SubItems.Add(FormulaValue(component.OrdnanceAmountUsedFormula));
		}
	}
}

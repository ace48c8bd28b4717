/*
 * Tests the two formula wizards behind an editor's "?" buttons, using the Components editor's
 * tonnage formula buttons. Each test calls a button's Click handler inside Editor.Answer, and its
 * callback receives the open wizard. The callback reads or edits the wizard's controls, copies
 * what it sees into locals, and returns the result that closes the dialog; the asserts run
 * afterwards on those locals. The graph wizard is the default; the second test turns it off with
 * its menu handler and turns it back on in a finally block.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Super2d3dGraphLibrary.Drawing.Gdi;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The "?" buttons' wizards, opened through EditorForm.ChangeButtonFormula by a button of the
	/// Components editor; each dialog is worked and closed by the test.
	/// </summary>
	public class FormulaWizardTests
	{
		[Fact]
		public void GraphWizardGraphsTheFormulaAndOkChangesTheField()
		{
			Editor.Start();
			ComponentsForm form = OpenComponents();
			TextBox structure = Editor.Field<TextBox>(form, "textBoxTonnageStructureFormula");
			Button button = Editor.Field<Button>(form, "buttonTonnageStructureFormula");
			Assert.Equal("[%Level%] * 20", structure.Text);

			ArrayList points = null;
			object graphed = null;
			ArrayList dialogs = Editor.Answer(delegate(Form wizard)
			{
				// The chart's points are copied while the dialog is still open, so they can be
				// checked after it closes.
				points = new ArrayList(Editor.Field<LineChart>(wizard, "chart").Series.Points);
				graphed = Editor.Field<ComboBox>(wizard, "comboBoxVariable").SelectedItem;
				Insert(wizard, " + ", "[%Level%]");
				return Ok(wizard);
			}, delegate { Editor.Call(form, "buttonTonnageStructureFormula_Click", button, EventArgs.Empty); });

			Assert.IsType<GraphFormulaWizard>(Assert.Single(dialogs));
			Assert.Equal("[%Level%]", graphed);
			// Twenty points cover Level 1 to 20 of "[%Level%] * 20": at Level 1 that is 1*20 = 20,
			// and at Level 20 it is 20*20 = 400.
			Assert.Equal(20, points.Count);
			Assert.Equal(new PointF(1, 20), points[0]);
			Assert.Equal(new PointF(20, 400), points[19]);
			// OK wrote the wizard's text back to both the text box and the component, and marked
			// the item modified.
			Assert.Equal("[%Level%] * 20 + [%Level%]", structure.Text);
			Assert.Equal("[%Level%] * 20 + [%Level%]", ((Component)form.CurrentItem).TonnageStructureFormula);
			Assert.True(form.CurrentItem.IsModified);
			Assert.Equal("?", button.Text);

			// An illegal formula shows its error in place of the graph, and turns the button "!!".
			bool chartVisible = true;
			// Both locals are set inside the callback; their starting values make the asserts fail
			// if it never ran.
			string error = null;
			Editor.Answer(delegate(Form wizard)
			{
				Editor.Field<TextBox>(wizard, "textBoxFormula").Text = "[%Level%] *";
				chartVisible = Editor.Field<LineChart>(wizard, "chart").Visible;
				error = Editor.Field<Label>(wizard, "labelGraphError").Text;
				return Ok(wizard);
			}, delegate { Editor.Call(form, "buttonTonnageStructureFormula_Click", button, EventArgs.Empty); });

			Assert.False(chartVisible);
			// The compiler's message appears with "No graph: " in front; OK still accepts the
			// illegal text, and the field's button turns "!!".
			Assert.Equal("No graph: Missing operand for *", error);
			Assert.Equal("[%Level%] *", structure.Text);
			Assert.Equal("!!", button.Text);
		}

		[Fact]
		public void PlainWizardOpensWhenTheGraphWizardIsOff()
		{
			Editor.Start();
			ComponentsForm form = OpenComponents();
			TextBox space = Editor.Field<TextBox>(form, "textBoxTonnageSpaceTakenFormula");
			Button button = Editor.Field<Button>(form, "buttonTonnageSpaceTakenFormula");
			string formula = space.Text;

			// Turns the graph wizard off; the finally block toggles it back so later tests find it
			// on, as the last assert checks.
			Editor.Menu("menuItemUseGraphFormulaWizard_Click");
			try
			{
				string status = null;
				ArrayList dialogs = Editor.Answer(delegate(Form wizard)
				{
					Editor.Field<TextBox>(wizard, "textBoxFormula").Text = "(";
					status = Editor.Field<Label>(wizard, "labelStatus").Text;
					// Cancel leaves both the field and the item untouched, as the next asserts
					// check.
					return DialogResult.Cancel;
				}, delegate { Editor.Call(form, "buttonTonnageSpaceTakenFormula_Click", button, EventArgs.Empty); });

				Assert.IsType<FormulaWizard>(Assert.Single(dialogs));
				// A lone "(" makes the plain wizard's status report an illegal formula while the
				// dialog is open.
				Assert.StartsWith("Illegal formula: ", status);
				Assert.Equal(formula, space.Text);
				Assert.False(form.CurrentItem.IsModified);

				Editor.Answer(delegate(Form wizard)
				{
					Insert(wizard, " * ", "[%Level%]");
					status = Editor.Field<Label>(wizard, "labelStatus").Text;
					return Ok(wizard);
				}, delegate { Editor.Call(form, "buttonTonnageSpaceTakenFormula_Click", button, EventArgs.Empty); });

				Assert.Equal("The formula is legal.", status);
				// Inserting after the existing text gives, for example, "X" + " * " + "[%Level%]"
				// = "X * [%Level%]".
				Assert.Equal(formula + " * [%Level%]", space.Text);
				Assert.Equal(space.Text, ((Component)form.CurrentItem).TonnageSpaceTakenFormula);
				Assert.True(form.CurrentItem.IsModified);
			}
			finally
			{
				Editor.Menu("menuItemUseGraphFormulaWizard_Click");
			}
			Assert.True(MainForm.UseGraphFormulaWizard);
		}

		/// <summary>
		/// Edit › Components, with the first entry selected.
		/// </summary>
		private static ComponentsForm OpenComponents()
		{
			Editor.Menu("menuItemEditComponents_Click");
			ComponentsForm form = (ComponentsForm)MainForm.EditorForms[(int)MainForm.EditorFormType.COMPONENTS];
			form.ItemsListView.Items[0].Selected = true;
			return form;
		}

		/// <summary>
		/// Types text at the end of the wizard's formula, then inserts the replacement string at
		/// the caret.
		/// </summary>
		private static void Insert(Form wizard, string text, string replacementString)
		{
			TextBox formula = Editor.Field<TextBox>(wizard, "textBoxFormula");
			formula.Text += text;
			// The caret is moved to the end so the replacement string lands after the typed text.
			formula.SelectionStart = formula.Text.Length;
			Editor.Field<ListBox>(wizard, "listBoxReplacementStrings").SelectedItem = replacementString;
			Editor.Call(wizard, "buttonInsert_Click", wizard, EventArgs.Empty);
		}

		private static DialogResult Ok(Form wizard)
		{
			// Runs the wizard's own OK handler and also returns OK as the callback's result.
			Editor.Call(wizard, "buttonOK_Click", wizard, EventArgs.Empty);
			return DialogResult.OK;
		}
	}
}

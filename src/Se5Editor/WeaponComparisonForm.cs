/*
 * Shows the components that carry weapon info in a comparison list, with the space or ground
 * figures picked by two radio buttons. ReadItems loads every component through Component.ReadFile
 * and keeps those with WeaponInfo. IsListed hides weapons outside the chosen domain. AddCells
 * takes each row's numbers from the RangeDamageHit entry that the same domain indexes. Checking
 * either button refills the list, so the rows follow the button that is checked.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// The components that have weapon info, those of the chosen domain (Space or Ground) listed
	/// with that domain's range, damage and to-hit values.
	/// </summary>
	public class WeaponComparisonForm : ComparisonForm
	{
		private System.Windows.Forms.RadioButton radioButtonSpace;
		private System.Windows.Forms.RadioButton radioButtonGround;

		public WeaponComparisonForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.radioButtonSpace = new System.Windows.Forms.RadioButton();
			this.radioButtonGround = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// radioButtonSpace
			// 
			this.radioButtonSpace.Checked = true;
			this.radioButtonSpace.Location = new System.Drawing.Point(272, 8);
			this.radioButtonSpace.Name = "radioButtonSpace";
			this.radioButtonSpace.Size = new System.Drawing.Size(64, 24);
			this.radioButtonSpace.TabIndex = 4;
			this.radioButtonSpace.Text = "Space";
			// The two buttons switch together, so the one handler sees every change.
			this.radioButtonSpace.CheckedChanged += new System.EventHandler(this.radioButtonSpace_CheckedChanged);
			// 
			// radioButtonGround
			// 
			this.radioButtonGround.Location = new System.Drawing.Point(344, 8);
			this.radioButtonGround.Name = "radioButtonGround";
			this.radioButtonGround.Size = new System.Drawing.Size(72, 24);
			this.radioButtonGround.TabIndex = 5;
			this.radioButtonGround.Text = "Ground";
			// 
			// WeaponComparisonForm
			// 
			this.Controls.Add(this.radioButtonGround);
			this.Controls.Add(this.radioButtonSpace);
			this.Name = "WeaponComparisonForm";
			this.Text = "Weapon Comparison";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Bound only to the Space button; checking Ground unchecks Space, which raises this same
		/// event.
		/// </summary>
		private void radioButtonSpace_CheckedChanged(object sender, System.EventArgs e)
		{
			FillComparisonList();
		}

		private Component.WeaponDomain Domain
		{
			// There are only two buttons, so an unchecked Space means Ground is checked.
			get { return this.radioButtonSpace.Checked ? Component.WeaponDomain.SPACE : Component.WeaponDomain.GROUND; }
		}

		protected override ArrayList ReadItems()
		{
			ArrayList components;
			Component.ReadFile(out components);

			ArrayList weapons = new ArrayList();
			foreach (Component component in components)
			{
				if (component.WeaponInfo != null)
				{
					weapons.Add(component);
				}
			}
			return weapons;
		}

		protected override bool IsListed(ModData item)
		{
			// Items come from ReadItems, which kept only components with WeaponInfo, so the cast
			// and the dereference rely on that filter.
			return ((Component)item).WeaponInfo.IsInWeaponDomain(this.Domain);
		}

		protected override void AddColumns()
		{
			AddColumn("Weapon Type", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("Delivery Type", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			AddColumn("Damage Type", ListViewColumnTypeSorter.SortType.CASE_INSENSITIVE_STRING);
			// Numeric columns sort by value, so 3000 comes after 2000 and not by its text.
			AddColumn("Reload Rate MS", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Range Distance Increment", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Min Damage At Range", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Max Damage At Range", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("To Hit Modifier At Range", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Min Damage Modifier", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("Max Damage Modifier", ListViewColumnTypeSorter.SortType.NUMERIC);
			AddColumn("To Hit Modifier", ListViewColumnTypeSorter.SortType.NUMERIC);
		}

		protected override void AddCells(ListViewItem row, ModData item)
		{
			WeaponInfo weapon = ((Component)item).WeaponInfo;
			// The enum's integer value is the array index, so RangeDamageHit must be ordered to
			// match WeaponDomain.
			WeaponRangeDamageHit rangeDamageHit = weapon.RangeDamageHit[(int)this.Domain];

			row.SubItems.Add(weapon.Type);
			row.SubItems.Add(weapon.DeliveryType);
			// The damage type formula names a damage type, so it is shown as written.
			row.SubItems.Add(weapon.DamageTypeFormula);
			// Formula columns go through FormulaValue, while the four at-range columns print the
			// stored doubles as they are.
			row.SubItems.Add(FormulaValue(weapon.ReloadRateMSFormula));
			row.SubItems.Add(rangeDamageHit.AtRangeDistanceIncrement.ToString());
			row.SubItems.Add(rangeDamageHit.MinDamageAtRange.ToString());
			row.SubItems.Add(rangeDamageHit.MaxDamageAtRange.ToString());
			row.SubItems.Add(rangeDamageHit.ToHitModifierAtRange.ToString());
			row.SubItems.Add(FormulaValue(rangeDamageHit.MinDamageModifierFormula));
			row.SubItems.Add(FormulaValue(rangeDamageHit.MaxDamageModifierFormula));
			row.SubItems.Add(FormulaValue(rangeDamageHit.ToHitModifierFormula));
		}
	}
}

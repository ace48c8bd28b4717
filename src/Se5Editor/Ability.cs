/*
 * Holds one ability of a data entry and moves abilities between the text data files and memory.
 * ParseLine builds an owner's Abilities list one key at a time as lines are read, Write emits the
 * same keys in index order, and ValidateAbilitiesSection checks types, scopes and formulas against
 * the constant groups and the formula checker. The three static methods share only the owner's
 * Abilities list, whose positions match the 1-based ability numbers of the file. Parsing needs
 * each ability number to appear first at exactly the next free position.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace Se5Editor
{
	/// <summary>
	/// SE5 ability: a type from the AbilityType group, a description, a scope from the
	/// AbilityScope group, a range formula and any number of amount formulas.
	/// </summary>
	public class Ability
	{
		private String m_type = String.Empty;
		private String m_description = String.Empty;
		private String m_scope = String.Empty;
		private String m_rangeFormula = String.Empty;
		/// <summary>
		/// Created with the instance and never replaced, so AmountFormula always returns the same
		/// list, which callers change directly.
		/// </summary>
		private ArrayList m_amountFormula = new ArrayList();

		public Ability()
		{
		}

		public String Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		public String Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public String Scope
		{
			get { return m_scope; }
			set { m_scope = value; }
		}

		public String RangeFormula
		{
			get { return m_rangeFormula; }
			set { m_rangeFormula = value; }
		}

		/// <summary>
		/// Amount formulas (strings), in "Amount 1", "Amount 2", ... order.
		/// </summary>
		public ArrayList AmountFormula
		{
			// No setter: formulas are added or replaced through the returned list itself, as
			// ParseLine does.
			get { return m_amountFormula; }
		}

		/// <summary>
		/// Copies each field into a new Ability; the amounts go into the copy's own new list
		/// through AddRange, so adding or removing formulas on the copy leaves the original's list
		/// alone.
		/// </summary>
		public Ability Clone()
		{
			Ability a = new Ability();
			a.m_type = m_type;
			a.m_description = m_description;
			a.m_scope = m_scope;
			a.m_rangeFormula = m_rangeFormula;
			a.m_amountFormula.AddRange(m_amountFormula);
			return a;
		}

		/// <summary>
		/// Parses "Ability N Type", "Ability N Description", "Ability N Scope", "Ability N Range
		/// Formula" and "Ability N Amount M Formula". Abilities and amounts must come in order; a
		/// number that skips ahead is reported and dropped.
		/// </summary>
		public static void ParseLine(int currentLine, String currentItemName, String key, String val, IAbilitiesOwner owner, StringCollection errors)
		{
			// Lower-casing first lets the regular expressions and the switch cases below match
			// keys written in any case; error messages then show the key lower-cased.
			key = key.ToLower();

			// Group 1 is the ability number and group 2 the rest of the key; for "ability 2 amount
			// 1 formula" they are "2" and "amount 1 formula".
			Match match = Regex.Match(key, @"^\s*ability\s+(\d+)\s+(.+)");
			if (!match.Success) {
				errors.Add("line " + currentLine + ": unknown key '" + key + "'");
				return;
			}

			// File numbers are 1-based and index is 0-based. With three abilities held, "Ability 4
			// ..." gives 3, equal to Count, and appends a new ability; "Ability 2 ..." gives 1 and
			// reuses the existing one; "Ability 6 ..." gives 5 and "Ability 0 ..." gives -1, and
			// both are reported and skipped.
			int index = Convert.ToInt32(match.Groups[1].Value) - 1;
			if (index == owner.Abilities.Count) {
				owner.Abilities.Add(new Ability());
			} else if (index > owner.Abilities.Count || index < 0) {
				errors.Add("line " + currentLine + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
				return;
			}

			// index is now inside the list, either just appended or already present.
			Ability ability = (Ability)owner.Abilities[index];
			// Trim drops trailing spaces taken by the greedy group, so "type " still matches its
			// case below.
			String subkey = match.Groups[2].Value.Trim();
			// Amount keys carry their own number, so they are tested before the fixed subkeys of
			// the switch.
			Match amount = Regex.Match(subkey, @"^amount\s+(\d+)\s+formula$");

			if (amount.Success) {
				// Same rule as for abilities. With two formulas held, "amount 3 formula" appends,
				// "amount 1 formula" replaces the first, and "amount 5 formula" or "amount 0
				// formula" is reported.
				int amountIndex = Convert.ToInt32(amount.Groups[1].Value) - 1;
				if (amountIndex == ability.AmountFormula.Count) {
					ability.AmountFormula.Add(val);
				} else if (amountIndex >= 0 && amountIndex < ability.AmountFormula.Count) {
					ability.AmountFormula[amountIndex] = val;
				} else {
					errors.Add("line " + currentLine + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
				}
				// Returning here keeps amount keys from reaching the switch's default error.
				return;
			}

			// subkey is lower case, so only these lower-case forms match. An unknown subkey is
			// reported, but an ability appended for it above stays in the list.
			switch (subkey) {
			case "type":
				ability.Type = val;
				break;
			case "description":
				ability.Description = val;
				break;
			case "scope":
				ability.Scope = val;
				break;
			case "range formula":
				ability.RangeFormula = val;
				break;
			default:
				errors.Add("line " + currentLine + ": Unknown Ability Parameter '" + subkey + "'");
				break;
			}
		}

		public static void Write(StreamWriter sw, IAbilitiesOwner owner)
		{
			// The count line comes first, then each ability's keys numbered from 1, the numbering
			// ParseLine expects.
			ModData.WriteLine(sw, ModData.GetKeyString("Number of Abilities") + owner.Abilities.Count);

			for (int i = 0; i < owner.Abilities.Count; i++) {
				Ability ability = (Ability)owner.Abilities[i];
				// The prefix ends with a space, e.g. "Ability 2 ", so keys read "Ability 2 Type"
				// and so on.
				String prefix = "Ability " + (i + 1) + " ";
				// All four keys are written for every ability, empty values included.
				ModData.WriteLine(sw, ModData.GetKeyString(prefix + "Type") + ability.Type);
				ModData.WriteLine(sw, ModData.GetKeyString(prefix + "Description") + ability.Description);
				ModData.WriteLine(sw, ModData.GetKeyString(prefix + "Scope") + ability.Scope);
				ModData.WriteLine(sw, ModData.GetKeyString(prefix + "Range Formula") + ability.RangeFormula);
				// Amount keys follow the range formula, numbered from 1 in list order.
				for (int j = 0; j < ability.AmountFormula.Count; j++) {
					ModData.WriteLine(sw, ModData.GetKeyString(prefix + "Amount " + (j + 1) + " Formula") + ability.AmountFormula[j]);
				}
			}
		}

		/// <summary>
		/// The type must be in the AbilityType group, a scope in the AbilityScope group, and every
		/// formula must compile.
		/// </summary>
		public static void ValidateAbilitiesSection(IAbilitiesOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.Abilities.Count; i++) {
				Ability ability = (Ability)owner.Abilities[i];
				String prefix = "Ability " + (i + 1) + ": ";

				// Unlike Scope below, an empty Type gets no exception from this check.
				if (!MainForm.Consts.GetStringGroup("AbilityType").Contains(ability.Type)) {
					errors.Add(prefix + "Illegal Type '" + ability.Type + "'");
				}

				// An empty Scope is allowed; only a non-empty one must be in the AbilityScope
				// group.
				if (ability.Scope.Length > 0 && !MainForm.Consts.GetStringGroup("AbilityScope").Contains(ability.Scope)) {
					errors.Add(prefix + "Illegal Scope '" + ability.Scope + "'");
				}

				// LastFormulaError is read right after each failed IsValidFormula call, before any
				// other formula is checked.
				if (!MainForm.IsValidFormula(ability.RangeFormula)) {
					errors.Add(prefix + "Illegal Range Formula '" + ability.RangeFormula + "': " + MainForm.LastFormulaError);
				}

				for (int j = 0; j < ability.AmountFormula.Count; j++) {
					// The cast needs each entry to be a string, as ParseLine adds them.
					if (!MainForm.IsValidFormula((String)ability.AmountFormula[j])) {
						errors.Add(prefix + "Illegal Amount " + (j + 1) + " Formula '" + ability.AmountFormula[j] + "': " + MainForm.LastFormulaError);
					}
				}
			}
		}
	}
}

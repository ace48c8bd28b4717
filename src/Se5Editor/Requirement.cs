using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace Se5Editor
{
	/// <summary>
	/// SE5 requirement: a description and a formula that must hold. The owner's three evaluation
	/// lists (Availability, Allows Placement, Allows Usage) combine the requirements by number
	/// with TRUE, FALSE, AND and OR.
	/// </summary>
	public class Requirement
	{
		/// <summary>
		/// Evaluation list names, in RequirementsEvaluation index order.
		/// </summary>
		private static readonly string[] s_evaluationNames = { "Availability", "Allows Placement", "Allows Usage" };

		private String m_description = String.Empty;
		private String m_formula = String.Empty;

		public Requirement()
		{
		}

		public String Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public String Formula
		{
			get { return m_formula; }
			set { m_formula = value; }
		}

		public Requirement Clone()
		{
			Requirement r = new Requirement();
			r.m_description = m_description;
			r.m_formula = m_formula;
			return r;
		}

		/// <summary>
		/// Parses "Requirement N Description", "Requirement N Formula" and "Requirements
		/// Evaluation Availability / Allows Placement / Allows Usage" (tokens separated by blanks).
		/// Requirements must come in order; a number that skips ahead is reported and dropped.
		/// </summary>
		public static void ParseLine(int currentLine, String currentItemName, String key, String val, IRequirementsOwner owner, StringCollection errors)
		{
			key = key.ToLower();

			if (key.StartsWith("requirements evaluation")) {
				String listName = key.Substring("requirements evaluation".Length).Trim();
				for (int i = 0; i < s_evaluationNames.Length; i++) {
					if (listName.Equals(s_evaluationNames[i].ToLower())) {
						owner.RequirementsEvaluation[i].Clear();
						owner.RequirementsEvaluation[i].AddRange(val.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
						return;
					}
				}
				errors.Add("line " + currentLine + ": Unknown Requirements Evaluation '" + key + "'");
				return;
			}

			Match match = Regex.Match(key, @"^\s*requirement\s+(\d+)\s+(.+)");
			if (!match.Success) {
				errors.Add("line " + currentLine + ": unknown key '" + key + "'");
				return;
			}

			int index = Convert.ToInt32(match.Groups[1].Value) - 1;
			if (index == owner.Requirements.Count) {
				owner.Requirements.Add(new Requirement());
			} else if (index > owner.Requirements.Count || index < 0) {
				errors.Add("line " + currentLine + ": Cannot add " + currentItemName + "/" + key + " - number out of sync");
				return;
			}

			Requirement requirement = (Requirement)owner.Requirements[index];
			switch (match.Groups[2].Value.Trim()) {
			case "description":
				requirement.Description = val;
				break;
			case "formula":
				requirement.Formula = val;
				break;
			default:
				errors.Add("line " + currentLine + ": Unknown Requirement Parameter '" + match.Groups[2].Value + "'");
				break;
			}
		}

		public static void Write(StreamWriter sw, IRequirementsOwner owner)
		{
			ModData.WriteLine(sw, ModData.GetKeyString("Number of Requirements") + owner.Requirements.Count);

			for (int i = 0; i < owner.Requirements.Count; i++) {
				Requirement requirement = (Requirement)owner.Requirements[i];
				ModData.WriteLine(sw, ModData.GetKeyString("Requirement " + (i + 1) + " Description") + requirement.Description);
				ModData.WriteLine(sw, ModData.GetKeyString("Requirement " + (i + 1) + " Formula") + requirement.Formula);
			}

			for (int i = 0; i < s_evaluationNames.Length; i++) {
				ModData.WriteLine(sw, ModData.GetKeyString("Requirements Evaluation " + s_evaluationNames[i]) + ModData.JoinStrings(" ", owner.RequirementsEvaluation[i]));
			}
		}

		/// <summary>
		/// Every formula must compile, and every evaluation token must be TRUE, FALSE, AND, OR or
		/// the number of an existing requirement.
		/// </summary>
		public static void ValidateRequirementsSection(IRequirementsOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.Requirements.Count; i++) {
				Requirement requirement = (Requirement)owner.Requirements[i];
				if (!MainForm.IsValidFormula(requirement.Formula)) {
					errors.Add("Illegal Requirement " + (i + 1) + " Formula '" + requirement.Formula + "': " + MainForm.LastFormulaError);
				}
			}

			for (int i = 0; i < s_evaluationNames.Length; i++) {
				foreach (object token in owner.RequirementsEvaluation[i]) {
					String text = token.ToString();
					int number;
					bool isRequirementNumber = Int32.TryParse(text, out number) && number >= 1 && number <= owner.Requirements.Count;
					if (!isRequirementNumber && text != "TRUE" && text != "FALSE" && text != "AND" && text != "OR") {
						errors.Add("Requirements Evaluation " + s_evaluationNames[i] + ": illegal token '" + text + "'");
					}
				}
			}
		}

		/// <summary>
		/// Tech areas the owner's requirement formulas ask for, such as
		/// Get_Empire_Tech_Level("Armor") >= 2: tech area name (as written) to the highest level
		/// asked for.
		/// </summary>
		public static Hashtable CalculateDependencies(IRequirementsOwner owner)
		{
			Hashtable dependencies = new Hashtable();

			foreach (Requirement requirement in owner.Requirements) {
				MatchCollection matches = Regex.Matches(requirement.Formula, "get_empire_tech_level\\s*\\(\\s*\"([^\"]+)\"\\s*\\)\\s*>=\\s*(\\d+)", RegexOptions.IgnoreCase);
				foreach (Match match in matches) {
					String name = match.Groups[1].Value;
					int level = Convert.ToInt32(match.Groups[2].Value);
					if (!dependencies.ContainsKey(name) || (int)dependencies[name] < level) {
						dependencies[name] = level;
					}
				}
			}

			return dependencies;
		}
	}
}

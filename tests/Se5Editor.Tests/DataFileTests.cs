/*
 * Checks the file reading, writing and requirement rules through Facility, using data files
 * written into the mod's data directory. WriteModFacilities frames the given records with a header
 * line, banner lines around *BEGIN* and *END*, and a footer line, and Record builds a minimal
 * facility. The first test reads records split only by their Name lines and writes them back
 * through ModData, checking the header, footer and comment placement. The second checks how
 * out-of-order requirement numbers are reported and what CalculateDependencies and Validate make
 * of the rest.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

namespace Se5Editor.Tests
{
	/// <summary>
	/// The reading, writing and requirement rules every data class rests on, through Facility.
	/// </summary>
	public class DataFileTests
	{
		private const string Banner = "=======================================================================================";

		private static void WriteModFacilities(params string[] records)
		{
			File.WriteAllText(Path.Combine(Editor.ModDataDir, Facility.BASE_FILE_PATH),
				"Header line\n" + Banner + "\n*BEGIN*\n" + Banner + "\n\n" + string.Join("\n", records) + Banner + "\n*END*\n" + Banner + "\nFooter line\n");
		}

		private static string Record(string name, string extra)
		{
			// Records get no blank line between them, so only the next "Name :=" line ends one
			// record.
			return "Name := " + name + "\nFacility Group := Industry\nXFile Class Name := Facility_Generic\nPicture Number := 1\n" + extra + "\n";
		}

		[Fact]
		public void ASecondNameStartsTheNextRecordAndCommentsStayInPlace()
		{
			Editor.Start();
			WriteModFacilities(Record("First", "// about the second\n"), Record("Second", ""));

			ArrayList facilities;
			Facility.ReadFile(out facilities);
			Assert.Equal(2, facilities.Count);
			Assert.Equal("Second", ((Facility)facilities[1]).Name);
			// FileOrder counts from 0, so the second record gets 1.
			Assert.Equal(1, ((Facility)facilities[1]).FileOrder);

			string path = Path.Combine(Editor.ModDataDir, "written.txt");
			using (StreamWriter sw = new StreamWriter(path))
			{
				// The write calls follow the file's layout. WriteComments runs before the loop and
				// after each facility, so the comment read after First's keys comes out after
				// First and before Second.
				ModData.WriteHeader(sw, Facility.s_facilityFileInfo);
				ModData.WriteLine(sw, Banner);
				ModData.WriteLine(sw, "*BEGIN*");
				ModData.WriteLine(sw, Banner);
				ModData.WriteLine(sw, "");
				ModData.WriteComments(sw);
				foreach (Facility facility in facilities)
				{
					facility.Write(sw);
					ModData.WriteComments(sw);
				}
				ModData.WriteLine(sw, Banner);
				ModData.WriteLine(sw, "*END*");
				ModData.WriteLine(sw, Banner);
				ModData.WriteFooter(sw);
			}
			string[] lines = File.ReadAllLines(path);
			Assert.Equal("Header line", lines[0]);
			Assert.Equal("Footer line", lines[lines.Length - 1]);
			int comment = Array.IndexOf(lines, "// about the second");
			Assert.True(comment > Array.FindIndex(lines, l => l.EndsWith(":= First")));
			Assert.True(comment < Array.FindIndex(lines, l => l.EndsWith(":= Second")));
		}

		[Fact]
		public void RequirementsAreNumberedInOrderAndEvaluatedByNumber()
		{
			Editor.Start();
			WriteModFacilities(Record("Gated",
				"Requirement 1 Description := a\nRequirement 1 Formula := Get_Empire_Tech_Level(\"Armor\") >= 2\n"
				+ "Requirement 3 Formula := 1\n"
				+ "Requirement 2 Formula := Get_Empire_Tech_Level(\"Armor\") >= 4 && Get_Empire_Tech_Level(\"Shields\") >= 1\n"
				+ "Requirements Evaluation Availability := 1 AND 3\n"));

			ArrayList facilities;
			Assert.False(Facility.ReadFile(out facilities));
			Assert.Contains("line 12: Cannot add Gated/requirement 3 formula - number out of sync", Facility.s_facilityFileInfo.ReadErrors[0]);

			Facility gated = (Facility)facilities[0];
			Assert.Equal(2, gated.Requirements.Count);
			// Each tech keeps the highest level any formula asks for: Armor is 2 in one formula
			// and 4 in another, giving 4, and Shields gives 1.
			Hashtable dependencies = Requirement.CalculateDependencies(gated);
			Assert.Equal(4, (int)dependencies["Armor"]);
			Assert.Equal(1, (int)dependencies["Shields"]);
			// The evaluation still names requirement 3, which was dropped while reading, so
			// validation reports token '3' as illegal.
			Assert.False(gated.Validate((int)Facility.ValidateSections.VALIDATE_REQUIREMENTS));
			Assert.Equal("Requirements Evaluation Availability: illegal token '3'", gated.Errors[0]);
		}
	}
}

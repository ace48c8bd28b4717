using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;

namespace Se5Editor
{
	/// <summary>
	/// Base of every record of a data file. A file holds a header, a *BEGIN* banner, records of
	/// "Key := Value" lines, an *END* banner and a footer. Reading keeps the header, the footer
	/// and the comment lines of the data part in s_fileInfo, with their line numbers, so that
	/// writing can put them back in place.
	/// </summary>
	public abstract class ModData
	{
		#region Static Data

		/// <summary>
		/// Info of the file opened last. Each data class copies it into its own static after
		/// reading, since the next file opened replaces it.
		/// </summary>
		public static ModDataFileInfo s_fileInfo = new ModDataFileInfo();

		/// <summary>
		/// Info of the file being written, set by WriteHeader.
		/// </summary>
		private static ModDataFileInfo s_writeFileInfo = null;

		/// <summary>
		/// Keys are padded to this width so that the ":=" of every line stands in one column.
		/// </summary>
		private const int KEY_WIDTH = 40;

		#endregion

		#region Data

		protected StringCollection m_errors = new StringCollection();
		protected bool m_initialized = false;
		private bool m_isModified = false;
		private bool m_isValid = true;
		private int m_fileOrder = 0;
		/// <summary>
		/// Set by Init when a second name key starts the next record.
		/// </summary>
		private bool m_recordEnded = false;

		#endregion

		#region Properties

		public abstract string Name
		{
			get;
			set;
		}

		public abstract int VALIDATE_ALL_SECTIONS
		{
			get;
		}

		public bool IsModified
		{
			get { return m_isModified; }
			set { m_isModified = value; }
		}

		public bool IsValid
		{
			get { return m_isValid; }
			set { m_isValid = value; }
		}

		public int FileOrder
		{
			get { return m_fileOrder; }
			set { m_fileOrder = value; }
		}

		public StringCollection Errors
		{
			get { return m_errors; }
		}

		#endregion

		#region Reading

		/// <summary>
		/// Returns false when the key starts the next record; the line is then read again by the
		/// next record.
		/// </summary>
		protected abstract bool ParseLine(string key, string val, int currentLine);

		public virtual bool Validate(int sections)
		{
			m_errors.Clear();
			return true;
		}

		/// <summary>
		/// Handles the key common to every record: the first name names the record, a second one
		/// starts the next record. Returns true when the key was handled.
		/// </summary>
		protected bool Init(string key, string val)
		{
			if (!key.Equals("name"))
			{
				return false;
			}

			if (m_initialized)
			{
				m_recordEnded = true;
			}
			else
			{
				Name = val;
				m_initialized = true;
			}
			return true;
		}

		/// <summary>
		/// Reads one record from line on, and leaves line on the first line of the next record.
		/// Lines without ":=" are kept as comments. Reaching the *END* banner moves line past the
		/// last line. Line always moves on, so a caller looping until the end stops. Returns true
		/// when the record was named.
		/// </summary>
		public bool ReadData(StringCollection lines, ref int line, int fileOrder)
		{
			m_fileOrder = fileOrder;
			int startLine = line;

			while (line < lines.Count)
			{
				if (line >= s_fileInfo.DataEndLine)
				{
					ReadFooter(lines);
					line = lines.Count;
					break;
				}

				string text = lines[line].Trim();
				int separator = text.IndexOf(":=");

				if (separator < 0)
				{
					if (text.Length > 0)
					{
						AddCommentLine(line, lines[line]);
					}
					line++;
					continue;
				}

				m_recordEnded = false;
				if (!ParseLine(text.Substring(0, separator).Trim(), text.Substring(separator + 2).Trim(), line) || m_recordEnded)
				{
					if (line == startLine)
					{
						line++;
					}
					break;
				}
				line++;
			}

			return m_initialized;
		}

		/// <summary>
		/// Opens a data file by its base name: the mod's Data folder first, then the game's.
		/// </summary>
		public static bool OpenFileData(string baseFileName, out StringCollection lines)
		{
			return OpenFileDataFromFullPath(MainForm.GetFilePath("Data\\" + baseFileName), out lines);
		}

		public static bool OpenFileDataFromFullPath(string filePath, out StringCollection lines)
		{
			s_fileInfo = new ModDataFileInfo();

			if (filePath == null || filePath.Length == 0)
			{
				lines = new StringCollection();
				return false;
			}

			return MainForm.GetFileLines(filePath, out lines);
		}

		/// <summary>
		/// Sets line to the first line after the *BEGIN* banner (0 without one), keeps the header
		/// before the banner as comment lines, and finds where the *END* banner starts.
		/// </summary>
		public static void MoveToStartOfData(StringCollection lines, out int line)
		{
			int begin = IndexOfMarker(lines, "*BEGIN*");
			int end = IndexOfMarker(lines, "*END*");

			line = 0;
			if (begin >= 0)
			{
				int headerEnd = IsBannerLine(lines, begin - 1) ? begin - 1 : begin;
				for (int i = 0; i < headerEnd; i++)
				{
					AddCommentLine(i, lines[i]);
				}
				line = IsBannerLine(lines, begin + 1) ? begin + 2 : begin + 1;
			}
			s_fileInfo.DataStartLine = line;

			if (end >= 0)
			{
				s_fileInfo.DataEndLine = IsBannerLine(lines, end - 1) ? end - 1 : end;
			}
			else
			{
				s_fileInfo.DataEndLine = lines.Count;
			}
		}

		/// <summary>
		/// Shows the errors met while reading the file in a list window. Returns true when there
		/// were none.
		/// </summary>
		public static bool ReportReadErrors(string fileName)
		{
			if (s_fileInfo.ReadErrors.Count == 0)
			{
				return true;
			}

			StringCollection errors = new StringCollection();
			errors.Add("Errors reading " + fileName + ":");
			foreach (string error in s_fileInfo.ReadErrors)
			{
				errors.Add(" * " + error);
			}

			ErrorListForm errorListForm = new ErrorListForm(errors);
			errorListForm.Show();
			return false;
		}

		private static int IndexOfMarker(StringCollection lines, string marker)
		{
			for (int i = 0; i < lines.Count; i++)
			{
				if (lines[i].Trim().Equals(marker))
				{
					return i;
				}
			}
			return -1;
		}

		private static bool IsBannerLine(StringCollection lines, int index)
		{
			return index >= 0 && index < lines.Count && lines[index].Trim().StartsWith("=");
		}

		private static void AddCommentLine(int lineNumber, string text)
		{
			ModFileCommentLine comment = new ModFileCommentLine();
			comment.m_lineNumber = lineNumber;
			comment.m_line = text;
			s_fileInfo.CommentLines.Add(comment);
		}

		/// <summary>
		/// Keeps the lines after the *END* banner. The one record that reaches the banner reads
		/// them.
		/// </summary>
		private static void ReadFooter(StringCollection lines)
		{
			int end = IndexOfMarker(lines, "*END*");

			if (end >= 0)
			{
				int footerStart = IsBannerLine(lines, end + 1) ? end + 2 : end + 1;
				for (int i = footerStart; i < lines.Count; i++)
				{
					AddCommentLine(i, lines[i]);
				}
			}
		}

		#endregion

		#region Writing

		/// <summary>
		/// Where an editor saves its file: the Data folder of the mod.
		/// </summary>
		public static string CalculateFilePath(string baseFileName)
		{
			return Path.Combine(MainForm.ModDir, "Data\\" + baseFileName);
		}

		public static string GetKeyString(string key)
		{
			return key.PadRight(KEY_WIDTH - 1) + " := ";
		}

		public static string JoinStrings(string separator, ArrayList strings)
		{
			string joined = string.Empty;
			for (int i = 0; i < strings.Count; i++)
			{
				if (i > 0)
				{
					joined += separator;
				}
				joined += strings[i].ToString();
			}
			return joined;
		}

		/// <summary>
		/// Counts the lines written, so that WriteComments can put each comment back at its line.
		/// </summary>
		public static void WriteLine(StreamWriter sw, string line)
		{
			sw.WriteLine(line);
			if (s_writeFileInfo != null)
			{
				s_writeFileInfo.CurrentWriteLine++;
			}
		}

		/// <summary>
		/// Starts writing a file read with fileInfo (null for a file never read) and writes its
		/// header.
		/// </summary>
		public static void WriteHeader(StreamWriter sw, ModDataFileInfo fileInfo)
		{
			s_writeFileInfo = (fileInfo != null) ? fileInfo : new ModDataFileInfo();
			s_writeFileInfo.CurrentWriteLine = 0;
			s_writeFileInfo.CurrentCommentLineIndex = 0;

			WriteCommentLines(sw, s_writeFileInfo.DataStartLine);
		}

		/// <summary>
		/// Writes the comments of the data part that stood at or before the current line.
		/// </summary>
		public static void WriteComments(StreamWriter sw)
		{
			WriteCommentLines(sw, Math.Min(s_writeFileInfo.CurrentWriteLine + 1, s_writeFileInfo.DataEndLine));
		}

		/// <summary>
		/// Writes every comment left, the footer last.
		/// </summary>
		public static void WriteFooter(StreamWriter sw)
		{
			WriteCommentLines(sw, int.MaxValue);
		}

		/// <summary>
		/// Writes the waiting comment lines whose line number is below beforeLine.
		/// </summary>
		private static void WriteCommentLines(StreamWriter sw, int beforeLine)
		{
			ArrayList comments = s_writeFileInfo.CommentLines;

			while (s_writeFileInfo.CurrentCommentLineIndex < comments.Count
				&& ((ModFileCommentLine)comments[s_writeFileInfo.CurrentCommentLineIndex]).m_lineNumber < beforeLine)
			{
				WriteLine(sw, ((ModFileCommentLine)comments[s_writeFileInfo.CurrentCommentLineIndex]).m_line);
				s_writeFileInfo.CurrentCommentLineIndex++;
			}
		}

		#endregion
	}
}

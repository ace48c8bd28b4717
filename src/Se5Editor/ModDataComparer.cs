/*
 * Provides helpers for working with mod data files. ModDataComparer orders ModData items by
 * ascending FileOrder, so a sorted list follows the record order of the source file.
 * ModFileCommentLine pairs a line's text with its line number. ModDataFileInfo holds the state for
 * one file: read errors, comment lines, a write position, the first and last data lines, and a
 * count of extra blank lines.
 */
using System;
using System.Collections;

namespace Se5Editor
{
	public class ModDataComparer : IComparer  
	{
		public int Compare(Object x, Object y)  
		{
			ModData modXData = (ModData)x;
			ModData modYData = (ModData)y;

			// Comparing explicitly instead of subtracting avoids integer overflow; equal orders
			// give 0, and the casts throw for objects that are not ModData.
			return (modXData.FileOrder < modYData.FileOrder) ? -1 : (modXData.FileOrder > modYData.FileOrder) ? 1 : 0;
		}
	}

	public class ModFileCommentLine
	{
		public int m_lineNumber = 0;
		public string m_line = String.Empty;
	}

	public class ModDataFileInfo
	{
		/// <summary>
		/// All counters start at zero and are changed only through the properties below.
		/// </summary>
		int m_currentWriteLine = 0;
		int m_currentCommentLineIndex = 0;
		int m_dataStartLine = 0;
		int m_dataEndLine = 0;
		int m_extraBlankLines = 0;

		System.Collections.Specialized.StringCollection m_readErrors = new System.Collections.Specialized.StringCollection();
		ArrayList m_commentLines = new ArrayList();

		public System.Collections.Specialized.StringCollection ReadErrors
		{
			get
			{
				return m_readErrors;
			}
		}

		public ArrayList CommentLines
		{
			get
			{
				return m_commentLines;
			}
		}

		public int CurrentWriteLine
		{
			get
			{
				return m_currentWriteLine;
			}
			set
			{
				m_currentWriteLine = value;
			}
		}

		public int CurrentCommentLineIndex
		{
			get
			{
				return m_currentCommentLineIndex;
			}
			set
			{
				m_currentCommentLineIndex = value;
			}
		}

		public int DataStartLine
		{
			get
			{
				return m_dataStartLine;
			}
			set
			{
				m_dataStartLine = value;
			}
		}

		public int DataEndLine
		{
			get
			{
				return m_dataEndLine;
			}
			set
			{
				m_dataEndLine = value;
			}
		}

		public int ExtraBlankLines
		{
			get
			{
				return m_extraBlankLines;
			}
			set
			{
				m_extraBlankLines = value;
			}
		}
	}

}

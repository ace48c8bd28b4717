using System;
using System.Windows.Forms;
using System.Collections;

/// <summary>
/// This class is an implementation of the 'IComparer' interface.
/// </summary>
public class ListViewColumnSorter : IComparer
{
    /// <summary>
    /// Specifies the column to be sorted
    /// </summary>
    private int ColumnToSort;
    /// <summary>
    /// Specifies the order in which to sort (i.e. 'Ascending').
    /// </summary>
    private System.Windows.Forms.SortOrder OrderOfSort;
    /// <summary>
    /// Case insensitive comparer object
    /// </summary>
    private CaseInsensitiveComparer ObjectCompare;

    /// <summary>
    /// Class constructor.  Initializes various elements
    /// </summary>
    public ListViewColumnSorter()
    {
        // Initialize the column to '0'
        ColumnToSort = 0;

        // Initialize the sort order to 'none'
        OrderOfSort = System.Windows.Forms.SortOrder.None;
        
        // Initialize the CaseInsensitiveComparer object
        ObjectCompare = new CaseInsensitiveComparer();
    }

    /// <summary>
    /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
    /// </summary>
    /// <param name="x">First object to be compared</param>
    /// <param name="y">Second object to be compared</param>
    /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
    public int Compare(object x, object y)
    {
        int compareResult;
        ListViewItem listviewX, listviewY;
        
        // Cast the objects to be compared to ListViewItem objects
        listviewX = (ListViewItem)x;
        listviewY = (ListViewItem)y;
        
        // Compare the two items
        compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

        // Calculate correct return value based on object comparison
        if (OrderOfSort == System.Windows.Forms.SortOrder.Ascending)
        {
            // Ascending sort is selected, return normal result of compare operation
            return compareResult;
        }
        else if (OrderOfSort == System.Windows.Forms.SortOrder.Descending)
        {
            // Descending sort is selected, return negative result of compare operation
            return (-compareResult);
        }
        else
        {
            // Return '0' to indicate they are equal
            return 0;
        }
    }

    /// <summary>
    /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
    /// </summary>
    public int SortColumn
    {
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }
    /// <summary>
    /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
    /// </summary>
    public System.Windows.Forms.SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }
    
}

/// <summary>
/// This class is an implementation of the 'IComparer' interface.
/// </summary>
public class ListViewColumnTypeSorter : IComparer
{
	/// <summary>
	/// Per-column comparison modes used by ListViewColumnTypeSorter.Compare.
	/// </summary>
	public enum SortType
	{
		CASE_INSENSITIVE_STRING,
		CASE_SENSITIVE_STRING,
		ORDINAL_STRING,
		NUMERIC
	}

    /// <summary>
    /// Specifies the column to be sorted
    /// </summary>
    private int ColumnToSort;
    /// <summary>
    /// Specifies the order in which to sort (i.e. 'Ascending').
    /// </summary>
    private System.Windows.Forms.SortOrder OrderOfSort;

	CaseInsensitiveComparer m_caseInsensitiveStringComparer = new CaseInsensitiveComparer();
	private ArrayList m_columnTypes;

    /// <summary>
    /// Class constructor.  Initializes various elements
    /// </summary>
    public ListViewColumnTypeSorter()
    {
        // Initialize the column to '0'
        ColumnToSort = 0;

        // Initialize the sort order to 'none'
        OrderOfSort = System.Windows.Forms.SortOrder.None;
    }


	/// <summary>
	/// Stores a copy of columnTypes, so later changes to the caller's list have no effect. The list
	/// holds one SortType per column, indexed by column number.
	/// </summary>
	public void Init( ArrayList columnTypes )
	{
		m_columnTypes = new ArrayList( columnTypes );
	}


    /// <summary>
    /// This method is inherited from the IComparer interface.  It compares the two objects passed using a case insensitive comparison.
    /// </summary>
    /// <param name="x">First object to be compared</param>
    /// <param name="y">Second object to be compared</param>
    /// <returns>The result of the comparison. "0" if equal, negative if 'x' is less than 'y' and positive if 'x' is greater than 'y'</returns>
    public int Compare(object x, object y)
    {
        int compareResult = 0;
    	
		ListViewItem listviewX = (ListViewItem)x;
        ListViewItem listviewY = (ListViewItem)y;
        
        // Uses the case-insensitive comparison before Init is called or for columns beyond the
        // configured list.
        if ( m_columnTypes == null || ColumnToSort >= m_columnTypes.Count )
		{
			compareResult = m_caseInsensitiveStringComparer.Compare( listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text );
		}
		else
		{
            switch( ((SortType)m_columnTypes[ColumnToSort]) )
			{
				case SortType.CASE_INSENSITIVE_STRING:
				{
					compareResult = m_caseInsensitiveStringComparer.Compare( listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text );
					break;
				}
				case SortType.CASE_SENSITIVE_STRING:
				{
					// Culture-invariant and case-sensitive; this is not the same as the ordinal
					// comparison below.
					compareResult = Comparer.DefaultInvariant.Compare( listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text );
					break;
				}
				case SortType.ORDINAL_STRING:
				{
					// Compares character codes, so "Z" sorts before "a".
					compareResult = String.CompareOrdinal( listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text );
					break;
				}
				case SortType.NUMERIC:
				{
					// If either cell is not a number, the pair is compared as case-insensitive
					// text. Mixed columns can therefore give an inconsistent order.
					try
					{
						double x_val = Convert.ToDouble( listviewX.SubItems[ColumnToSort].Text );
						double y_val = Convert.ToDouble( listviewY.SubItems[ColumnToSort].Text );
				
						if ( x_val < y_val )
							compareResult = -1;
						else if ( x_val > y_val )
							compareResult = 1;
						else
							compareResult = 0;
					}
					catch ( Exception )
					{
						compareResult = m_caseInsensitiveStringComparer.Compare( listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text );
					}
					break;
				}
			}
		}


        // Calculate correct return value based on object comparison
        if (OrderOfSort == System.Windows.Forms.SortOrder.Ascending)
        {
            // Ascending sort is selected, return normal result of compare operation
            return compareResult;
        }
        else if (OrderOfSort == System.Windows.Forms.SortOrder.Descending)
        {
            // Descending sort is selected, return negative result of compare operation
            return (-compareResult);
        }
        else
        {
            // Return '0' to indicate they are equal
            return 0;
        }
    }

    /// <summary>
    /// Gets or sets the number of the column to which to apply the sorting operation (Defaults to '0').
    /// </summary>
    public int SortColumn
    {
        set
        {
            ColumnToSort = value;
        }
        get
        {
            return ColumnToSort;
        }
    }

    /// <summary>
    /// Gets or sets the order of sorting to apply (for example, 'Ascending' or 'Descending').
    /// </summary>
    public System.Windows.Forms.SortOrder Order
    {
        set
        {
            OrderOfSort = value;
        }
        get
        {
            return OrderOfSort;
        }
    }
    
	public void SetColumnSortType( int columnNumber, SortType sortType )
	{
		// Only replaces entries that already exist; it never grows the list. Calling it before
		// Init throws a NullReferenceException.
		if ( m_columnTypes.Count <= columnNumber )
		{
			throw new Exception( "Can only set Column Sort Types on columns that have already been added" );
		}

		m_columnTypes[columnNumber] = sortType;
	}
}

/*
 * Provides the shared behaviour of an abstract editor window for a game's mod data items, with
 * concrete forms supplying the file, the item table, the list view, the controls and the read,
 * write and display routines. OnFormLoad resolves the file path and loads the data. From then on
 * each list view row stands for one entry of the Items hashtable, and the row's Text is the key
 * used for every lookup. Handlers edit the selected CurrentItem, then call SetItemModified to flag
 * it and ValidateSection to recheck it, which keeps the Modified and Valid columns and labels
 * current. The add, remove and move handlers keep each item's FileOrder in step with its row
 * position. Save validates every row, moves the old file to a .bak copy, calls WriteFile and then
 * clears all modified flags.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace Se5Editor
{
	/// <summary>
	/// Concrete forms must keep one rule: a row's Text and its item's key in Items are always the
	/// same string. A rename therefore changes both, and a lookup that misses returns whatever the
	/// indexer gives for an unknown key.
	/// </summary>
	public abstract class EditorForm : System.Windows.Forms.Form
	{	
		#region PUBLIC CONSTANTS
		/// <summary>
		/// NUM_EDITOR_FORMS comes last and so has the value 3, the number of editor kinds before
		/// it, which makes it usable as a count or array size.
		/// </summary>
		public enum EditorFormType {COMPONENTS, FACILITIES, TECH_AREAS, NUM_EDITOR_FORMS};

		#endregion

		// Set when an item is deleted and cleared by a successful save, so that closing asks
		// about a deletion even when no remaining item is modified.
		private bool m_itemDeleted;

		#region IMPLEMENTED NON-ABSTRACT PUBLIC METHODS

		#region PROTECTED EVENT MANAGEMENT

		/// <summary>
		/// Runs once when the window opens. The order matters: FilePath is assigned before
		/// ReadFile, so a ReadFile that reads FilePath sees the resolved path.
		/// </summary>
		protected virtual void OnFormLoad() 
		{
			FilePath					= ModData.CalculateFilePath(BaseFileName);
			
			MainForm.Consts.ReadGameData(false);

			this.ReadFile();
			
			// Path.GetFileName keeps only the last segment of the mod directory, so the title
			// shows the mod folder's name rather than its full path.
			string title				= "Space Empires V " + this.ItemTypeName + " Editor - " + System.IO.Path.GetFileName(MainForm.ModDir);

			this.Text					= title;	
		}

		/// <summary>
		/// Scans Items until the first modified entry; an unsaved deletion counts as well. Yes
		/// saves and cancels the close if Save returns false; Cancel always keeps the form open; No
		/// discards changes. The default button is Cancel, so pressing Enter keeps the form open.
		/// </summary>
		protected virtual void OnEditorFormClosing(System.ComponentModel.CancelEventArgs e)
		{			
			// The scan starts from the deletion flag. A deleted item is no longer in Items, so
			// without this flag a deletion alone would not trigger the prompt.
			bool unsavedChanges			= m_itemDeleted;

			// A null table skips the scan, and then only the deletion flag decides whether to
			// prompt.
			if (this.Items != null)
			{
				System.Collections.IDictionaryEnumerator enumerator		= this.Items.GetEnumerator();

				// Stops at the first modified item, since one is enough to prompt.
				while (!unsavedChanges && enumerator.MoveNext())
				{
					// Items is a Hashtable of name to item. Each value is cast to ModData, so a
					// value of any other type throws here.
					ModData item										= (ModData) enumerator.Value;

					if (item.IsModified)
					{
						unsavedChanges									= true;
					}
				}
			}

			if (unsavedChanges)
			{ 
				DialogResult	result									= MessageBox.Show("You have unsaved changes!  Save now?", "Exit " + this.ItemTypeName + " Editor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3);

				switch (result)
				{
					case DialogResult.Yes:
						// Save returns false when the user backs out of saving invalid data or
						// when the file cannot be opened or written. In those cases the close is
						// cancelled so no edits are lost.
						if (this.Save() == false)
						{
							e.Cancel										= true;
						}
						break;
					case DialogResult.No:
						break;
					case DialogResult.Cancel:
						e.Cancel											= true;
						break;
				}
			}
		}

		/// <summary>
		/// Validates every section of the selected item, then shows its errors in a non-modal list.
		/// A valid item gets an empty list.
		/// </summary>
		protected virtual void buttonValidate_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.CurrentListViewItem != null)
			{
				this.CurrentItem.IsValid										= this.CurrentItem.Validate(this.CurrentItem.VALIDATE_ALL_SECTIONS);

				// Recolours the row's Valid cell and the errors label. SetItemValid also stores
				// the flag on the item.
				this.SetItemValid(this.CurrentListViewItem, this.CurrentItem.IsValid);
				this.ShowErrors(this.CurrentListViewItem);
			}
		}

		/// <summary>
		/// Validates every row first, so ShowErrors reads fresh IsValid flags. A null header adds
		/// no first line, and saveDialog false lets it report "No Errors!" when nothing fails.
		/// </summary>
		protected virtual void buttonValidateAll_Click(object sender, System.EventArgs e)
		{
			this.ValidateData();
			this.ShowErrors((string) null, false);		
		}

		protected virtual void buttonSave_Click(object sender, System.EventArgs e)
		{
			this.Save();
		}

		/// <summary>
		/// Acts only when exactly one row is selected. A change to no selection leaves
		/// CurrentListViewItem pointing at the previous row.
		/// </summary>
		protected virtual void ItemsListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.ItemsListView.SelectedItems.Count == 1)
			{	
				// Before switching rows, the outgoing item is fully revalidated and its row
				// recoloured, so edits made while it was selected show in its Valid column.
				// Reselecting the same row skips this.
				if ((this.CurrentListViewItem != null) && (this.CurrentItem != null) && (this.ItemsListView.SelectedItems[0] != this.CurrentListViewItem))
				{
					this.SetItemValid(this.CurrentListViewItem, this.CurrentItem.Validate(this.CurrentItem.VALIDATE_ALL_SECTIONS));
				}

				this.CurrentListViewItem				= this.ItemsListView.SelectedItems[0];

				// Passes the row text, which is the item's key, so the concrete form loads that
				// item's fields.
				this.SetFormValues(this.CurrentListViewItem.Text);
			}
		}

		/// <summary>
		/// Called by concrete forms with a freshly created item. It gives the item a unique default
		/// name, places it in the list view and Items, and returns the new row. A null item returns
		/// null and changes nothing.
		/// </summary>
		protected virtual ListViewItem buttonItemsListViewAdd_Click(ModData item)
		{			
			if (item != null)
			{ 
				int count									= this.Items.Count;
				int key;

				// The new item is first ordered after all existing ones. With 5 items it gets
				// FileOrder 5, on the assumption that orders run 0 to Count-1.
				item.FileOrder								= count;
				item.IsModified								= true;

				key		= 0;
				// Tries numbered names until one is free. If "New Facility 1" and "New Facility 2"
				// exist, the item becomes "New Facility 3". This keeps the later Items.Add from
				// throwing on a duplicate key.
				do
				{
					key++;
					item.Name			= "New " + this.ItemTypeName + " " + key;
				} 
				while(this.Items.ContainsKey(item.Name));
				

				// The second argument is an image index. It is replaced below when the list view
				// has a small image list.
				ListViewItem listViewItem					= new ListViewItem(item.Name, count);

				// With a row selected, the new item is inserted in front of it instead of at the
				// end.
				if ((this.CurrentItem != null) && (this.ItemsListView.SelectedItems.Count > 0))
				{

					int selectedFileOrder					= this.CurrentItem.FileOrder;

					// Makes room at the selected order. Every item whose order is at or above it
					// moves up by one. If the selected order is 3, items at 3, 4 and 5 become 4, 5
					// and 6, and the new item takes 3. The new item is not yet in the list view or
					// Items, so the loop never touches it.
					for (int i=0; i < this.ItemsListView.Items.Count; i++)
					{
						ListViewItem showItem				= this.ItemsListView.Items[i];
						ModData currentItem					= this[showItem.Text];

						if (currentItem.FileOrder >= selectedFileOrder)
						{
							currentItem.FileOrder			= currentItem.FileOrder + 1;
							// Orders are shown zero-padded to three digits, so 4 appears as "004".
							showItem.SubItems[this.FileOrderColumnIndex].Text
															= currentItem.FileOrder.ToString("000");
						}
					}

					item.FileOrder							= selectedFileOrder;
					// Sub-items are added in the column order FileOrder, Modified, Valid. The
					// column index properties must match this order.
					listViewItem.SubItems.Add(item.FileOrder.ToString("000"));
					listViewItem.SubItems.Add(item.IsModified.ToString());
					listViewItem.SubItems.Add("true");

					ListViewItem selectedItem				= this.ItemsListView.SelectedItems[0];

					int index								= selectedItem.Index;

					// Inserting at the selected row's index puts the new row directly above it,
					// matching its smaller FileOrder.
					this.ItemsListView.Items.Insert(index, listViewItem);					
				}
				else
				{
					listViewItem.SubItems.Add(item.FileOrder.ToString("000"));
					listViewItem.SubItems.Add(item.IsModified.ToString());
					listViewItem.SubItems.Add(item.IsValid.ToString());

					this.ItemsListView.Items.Add(listViewItem);
				}

				// The item is added to the table only after the reordering loop, so the lookups in
				// that loop see only existing items.
				this.Items.Add(item.Name, item);

				// One image is appended per added item, and the row points at it.
				if (this.ItemsListView.SmallImageList != null)
				{
					// Each new row gets its own 32 by 32 thumbnail made from a bitmap in the
					// game's install folder. The source image is disposed once the thumbnail
					// exists.
					string thumbnailPath					= Path.Combine(MainForm.SE5InstallDir, "Pictures/Effects/Icons_Selection.bmp");
					Image sourceImage						= Image.FromFile(thumbnailPath);
					Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(MainForm.BogusThumbnailCallback);					
				
					this.ItemsListView.SmallImageList.Images.Add(sourceImage.GetThumbnailImage(32, 32, myCallback, (IntPtr) 0));
					sourceImage.Dispose();
					// The image just appended is last in the list, so its index is Count - 1.
					listViewItem.ImageIndex					= this.ItemsListView.SmallImageList.Images.Count - 1;
				}
				
				return listViewItem;
			}
			else
			{
				return null;
			}			
		}

		/// <summary>
		/// Deletes the selected item after a confirmation whose default button is No.
		/// </summary>
		protected virtual void buttonItemsListViewRemove_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.Items.Count > 0)) && (this.ItemsListView.SelectedItems.Count > 0))
			{
				ListViewItem item		= this.ItemsListView.SelectedItems[0];

				DialogResult result		= MessageBox.Show("Do you really want delete the " + this.ItemTypeName + " " + item.Text + "?", "Delete " + this.ItemTypeName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			
				if (result == DialogResult.Yes)
				{
					// Index is -1 for a row no longer in a list view, and then only the table
					// entry is removed.
					int itemIndex		= item.Index;

					if (itemIndex >= 0)
					{
						this.ItemsListView.Items.Remove(item);
					}

					this.Items.Remove(item.Text);
					// Records the deletion so closing still prompts to save when no remaining item
					// is modified.
					m_itemDeleted		= true;

					// The removed item's order comes from CurrentItem, which the selection handler
					// keeps matched to the selected row. Items above it close the gap: removing
					// order 3 turns 4 into 3 and 5 into 4.
					int selectedFileOrder	= this.CurrentItem.FileOrder;

					for (int i=0; i < this.ItemsListView.Items.Count; i++)
					{
						ListViewItem showItem				= this.ItemsListView.Items[i];
						ModData currentItem					= this[showItem.Text];

						if (currentItem.FileOrder > selectedFileOrder)
						{
							currentItem.FileOrder			= currentItem.FileOrder - 1;
							showItem.SubItems[this.FileOrderColumnIndex].Text
															= currentItem.FileOrder.ToString("000");
						}
					}
			
					// With no current item the edit handlers do nothing, and ClearAll empties the
					// fields the removed item had filled.
					this.CurrentItem		= null;
					this.ClearAll();
				}
			}			
		}

		/// <summary>
		/// Moves the selected row up one place by swapping it with the row above. The two items
		/// also swap FileOrder values, so order and position still agree. The top row (index 0)
		/// does not move.
		/// </summary>
		protected void buttonItemsListViewMoveUp_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 > 0)
				{
					ListViewItem item2							= this.ItemsListView.Items[index1 - 1];

					// Removing and reinserting at index1 - 1 puts the row in front of its former
					// neighbour, which itself shifts to index1.
					this.ItemsListView.Items.Remove(item1);
					this.ItemsListView.Items.Insert(index1-1, item1);

					// Lookups use the rows' texts, which the move does not change, so they still
					// find both items.
					ModData data1								= this[item1.Text];
					ModData data2								= this[item2.Text];

					int fileOrder1								= data1.FileOrder;
					int fileOrder2								= data2.FileOrder;

					data1.FileOrder								= fileOrder2;
					data2.FileOrder								= fileOrder1;

					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					item2.SubItems[this.FileOrderColumnIndex].Text
																= data2.FileOrder.ToString("000");

					// Both swapped items are flagged as modified, because both FileOrder values
					// changed.
					this.SetItemModified(item1, true);
					this.SetItemModified(item2, true);
				}
			}
		}

		/// <summary>
		/// Moves the selected row up to ten places, stopping at the top. The rows it passes each
		/// move down one place and take the order of the row that was below them.
		/// </summary>
		protected void buttonItemsListViewMoveUp10_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 > 0)
				{
					// Clamps to the first row. From index 4, index2 becomes 0 instead of -6.
					int index2									= index1 - 10;

					if (index2 < 0)
					{
						index2									= 0;
					}

					ListViewItem item2							= this.ItemsListView.Items[index2];

					ModData data2								= this[item2.Text];
					ModData data1								= this[item1.Text];

					// The moved row's old order is kept for the row that will end up at index1.
					int fileOrderBottom							= data1.FileOrder;

					this.ItemsListView.Items.Remove(item1);
					this.ItemsListView.Items.Insert(index2, item1);

					// The moved row takes the order of the row it displaced at index2.
					data1.FileOrder								= data2.FileOrder;
					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					this.SetItemModified(item1, true);

					// After the insertion, rows index2+1 to index1 are the rows that were at
					// index2 to index1-1. Each takes the still-unchanged order of the row after
					// it. Example with orders equal to positions, moving row 12 up to 2: the row
					// now at 3 (order 2) gets 3, and so on up to index 11.
					for (int i = index2+1; i<index1; i++)
					{
						ListViewItem item3						= this.ItemsListView.Items[i];
						ListViewItem item4						= this.ItemsListView.Items[i+1];

						ModData data3							= this[item3.Text];
						ModData data4							= this[item4.Text];

						data3.FileOrder							= data4.FileOrder;

						item3.SubItems[this.FileOrderColumnIndex].Text
																= data3.FileOrder.ToString("000");

						this.SetItemModified(item3, true);
					}

					// The last shifted row, now at index1, takes the moved row's former order, so
					// the run of orders stays the same set of numbers.
					ListViewItem item5							= this.ItemsListView.Items[index1];
					ModData data5								= this[item5.Text];
					data5.FileOrder								= fileOrderBottom;

					item5.SubItems[this.FileOrderColumnIndex].Text
																= data5.FileOrder.ToString("000");
					this.SetItemModified(item5, true);
				}
			}
		}

		/// <summary>
		/// Same renumbering as the move-up-ten handler, with the target fixed at the first row.
		/// </summary>
		protected void buttonItemsListViewMoveUpTop_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 > 0)
				{
					int index2									= 0;

					ListViewItem item2							= this.ItemsListView.Items[index2];

					ModData data2								= this[item2.Text];
					ModData data1								= this[item1.Text];

					int fileOrderBottom							= data1.FileOrder;

					this.ItemsListView.Items.Remove(item1);
					this.ItemsListView.Items.Insert(index2, item1);

					data1.FileOrder								= data2.FileOrder;
					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					this.SetItemModified(item1, true);

					for (int i = index2+1; i<index1; i++)
					{
						ListViewItem item3						= this.ItemsListView.Items[i];
						ListViewItem item4						= this.ItemsListView.Items[i+1];

						ModData data3							= this[item3.Text];
						ModData data4							= this[item4.Text];

						data3.FileOrder							= data4.FileOrder;

						item3.SubItems[this.FileOrderColumnIndex].Text
																= data3.FileOrder.ToString("000");

						this.SetItemModified(item3, true);
					}

					ListViewItem item5							= this.ItemsListView.Items[index1];
					ModData data5								= this[item5.Text];
					data5.FileOrder								= fileOrderBottom;

					item5.SubItems[this.FileOrderColumnIndex].Text
																= data5.FileOrder.ToString("000");
					this.SetItemModified(item5, true);
				}
			}
		}

		/// <summary>
		/// Mirror of the single move-up handler. The selected row swaps place and FileOrder with
		/// the row below, and the last row does not move.
		/// </summary>
		protected void buttonItemsListViewMoveDown_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 < this.ItemsListView.Items.Count - 1)
				{
					ListViewItem item2							= this.ItemsListView.Items[index1 + 1];

					this.ItemsListView.Items.Remove(item1);
					// After the row is removed, its former neighbour sits at index1. Inserting at
					// index1 + 1 places the row just after that neighbour.
					this.ItemsListView.Items.Insert(index1 + 1, item1);

					ModData data1								= this[item1.Text];
					ModData data2								= this[item2.Text];

					int fileOrder1								= data1.FileOrder;
					int fileOrder2								= data2.FileOrder;

					data1.FileOrder								= fileOrder2;
					data2.FileOrder								= fileOrder1;

					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					item2.SubItems[this.FileOrderColumnIndex].Text
																= data2.FileOrder.ToString("000");

					this.SetItemModified(item1, true);
					this.SetItemModified(item2, true);
				}
			}
		}

		/// <summary>
		/// Moves the selected row down up to ten places, stopping at the last row. The rows it
		/// passes each move up one place and hand their order to the next row.
		/// </summary>
		protected void buttonItemsListViewMoveDown10_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 < this.ItemsListView.Items.Count - 1)
				{
					int index2									= index1 + 10;

					// Clamps to the last row. With 8 rows and index1 5, index2 becomes 7.
					if (index2 >= this.ItemsListView.Items.Count)
					{
						index2									= this.ItemsListView.Items.Count - 1;
					}

					ListViewItem item2							= this.ItemsListView.Items[index2];

					ModData data2								= this[item2.Text];
					ModData data1								= this[item1.Text];

					int fileOrderTemp							= data1.FileOrder;
					int fileOrderCurrent						= data2.FileOrder;

					this.ItemsListView.Items.Remove(item1);
					// Removing first shifts the later rows up by one, so inserting at index2 makes
					// the moved row the last row of the range.
					this.ItemsListView.Items.Insert(index2, item1);
					
					// The moved row takes the order of the row that was at index2.
					data1.FileOrder								= fileOrderCurrent;

					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					this.SetItemModified(item1, true);

					// Rows index1 to index2-1 are the former rows index1+1 to index2. Each takes
					// the order carried in fileOrderTemp and passes its own old order on. Example
					// with orders equal to positions, moving 3 down to 13: the row now at 3 (order
					// 4) gets 3, the row at 4 gets 4, and so on up to 12.
					for (int i = index1; i<index2; i++)
					{
						ListViewItem item3						= this.ItemsListView.Items[i];
						ModData data3							= this[item3.Text];

						fileOrderCurrent						= data3.FileOrder;
						data3.FileOrder							= fileOrderTemp;

						item3.SubItems[this.FileOrderColumnIndex].Text
																= data3.FileOrder.ToString("000");

						this.SetItemModified(item3, true);

						fileOrderTemp							= fileOrderCurrent;
					}
				}
			}
		}

		/// <summary>
		/// Same shifting as the move-down-ten handler, with the target fixed at the last row.
		/// </summary>
		protected void buttonItemsListViewMoveDownBottom_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ItemsListView.SelectedItems.Count > 0)))
			{
				ListViewItem item1								= this.ItemsListView.SelectedItems[0];
				int index1			= item1.Index;

				if (index1 < this.ItemsListView.Items.Count - 1)
				{
					int index2									= this.ItemsListView.Items.Count - 1;

					ListViewItem item2							= this.ItemsListView.Items[index2];

					ModData data2								= this[item2.Text];
					ModData data1								= this[item1.Text];

					int fileOrderTemp							= data1.FileOrder;
					int fileOrderCurrent						= data2.FileOrder;

					this.ItemsListView.Items.Remove(item1);
					this.ItemsListView.Items.Insert(index2, item1);
					
					data1.FileOrder								= fileOrderCurrent;

					item1.SubItems[this.FileOrderColumnIndex].Text
																= data1.FileOrder.ToString("000");
					this.SetItemModified(item1, true);

					for (int i = index1; i<index2; i++)
					{
						ListViewItem item3						= this.ItemsListView.Items[i];
						ModData data3							= this[item3.Text];

						fileOrderCurrent						= data3.FileOrder;
						data3.FileOrder							= fileOrderTemp;

						item3.SubItems[this.FileOrderColumnIndex].Text
																= data3.FileOrder.ToString("000");

						this.SetItemModified(item3, true);

						fileOrderTemp							= fileOrderCurrent;
					}
				}
			}
		}
		
		/// <summary>
		/// A rename rekeys the item in Items under its new name. A name that another item already
		/// uses is refused, and the box shows the old name again.
		/// </summary>
		protected virtual void textBoxName_LostFocus(object sender, System.EventArgs e)
		{
			// The comparison is exact, so a rename that only changes letter case still counts as a
			// rename.
			if (this.CurrentItem != null && !this.TextBoxName.Text.Equals(this.CurrentItem.Name))
			{
				if (this.Items.ContainsKey(this.TextBoxName.Text))
				{
					this.TextBoxName.Text							= this.CurrentItem.Name;
					return;
				}

				string oldName										= this.CurrentItem.Name;
				this.CurrentItem.Name								= this.TextBoxName.Text;

				// The old key is removed before the new one is added. Hashtable.Add throws on a
				// duplicate key, and that case was already refused above.
				this.Items.Remove(oldName);
				this.Items.Add(this.CurrentItem.Name, this.CurrentItem);
				// Expects a selected row. The row text must follow the new name because every
				// later lookup uses the row text as the key.
				ListViewItem listViewItem							= this.ItemsListView.SelectedItems[0];

				listViewItem.Text									= this.CurrentItem.Name;

				this.SetItemModified(this.CurrentListViewItem, true);
				// Section 1 is VALIDATE_GENERAL in the ValidateSections of every item type.
				this.ValidateSection(1);
			}
		}




		/// <summary>
		/// Copies the selected token from the evaluation list into the item's availability
		/// evaluation, which is slot 0 of RequirementsEvaluation. A token already in that list is
		/// not added again.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAvailabilityLeft_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluation.SelectedIndex != -1 && !this.ListBoxRequirementsEvaluationAvailability.Items.Contains(this.ListBoxRequirementsEvaluation.SelectedItem.ToString()))
			{				
				string evaluation = this.ListBoxRequirementsEvaluation.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAvailability.Items.Add(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[0].Add(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Removes the selected token from the availability list and from slot 0. Remove drops the
		/// first entry equal to the text.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAvailabilityRight_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluationAvailability.SelectedIndex != -1)
			{				
				string evaluation										= this.ListBoxRequirementsEvaluationAvailability.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAvailability.Items.Remove(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[0].Remove(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Same as the availability handler, for the allows-placement list and slot 1.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAllowsPlacementLeft_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluation.SelectedIndex != -1 && !this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Contains(this.ListBoxRequirementsEvaluation.SelectedItem.ToString()))
			{				
				string evaluation										= this.ListBoxRequirementsEvaluation.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Add(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[1].Add(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Removes the selected token from the allows-placement list and slot 1.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAllowsPlacementRight_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluationAllowsPlacement.SelectedIndex != -1)
			{				
				string evaluation										= this.ListBoxRequirementsEvaluationAllowsPlacement.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Remove(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[1].Remove(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Same as the availability handler, for the allows-usage list and slot 2.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAllowsUsageLeft_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluation.SelectedIndex != -1 && !this.ListBoxRequirementsEvaluationAllowsUsage.Items.Contains(this.ListBoxRequirementsEvaluation.SelectedItem.ToString()))
			{				
				string evaluation										= this.ListBoxRequirementsEvaluation.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAllowsUsage.Items.Add(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[2].Add(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Removes the selected token from the allows-usage list and slot 2.
		/// </summary>
		protected virtual void buttonRequirementsEvaluationAllowsUsageRight_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxRequirementsEvaluationAllowsUsage.SelectedIndex != -1)
			{				
				string evaluation										= this.ListBoxRequirementsEvaluationAllowsUsage.SelectedItem.ToString();
				this.ListBoxRequirementsEvaluationAllowsUsage.Items.Remove(evaluation);
				((IRequirementsOwner) this.CurrentItem).RequirementsEvaluation[2].Remove(evaluation);
                
				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}




		/// <summary>
		/// The requirements list holds one entry per item requirement in the same order, so the
		/// list index selects the requirement directly. With no selection both fields are cleared.
		/// </summary>
		protected virtual void listBoxRequirements_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index				= this.ListBoxRequirements.SelectedIndex;

			if (index >= 0)
			{
				IRequirementsOwner item			= (IRequirementsOwner) this.CurrentItem;

				this.TextBoxRequirementsDescription.Text	= ((Requirement) item.Requirements[index]).Description;
				this.TextBoxRequirementsFormula.Text		= ((Requirement) item.Requirements[index]).Formula;
			}
			else
			{
				this.TextBoxRequirementsDescription.Text	= String.Empty;
				this.TextBoxRequirementsFormula.Text		= String.Empty;
			}
		}

		/// <summary>
		/// Appends an empty requirement and labels it with its 1-based number. Requirement 3
		/// appears as "Requirement 3".
		/// </summary>
		protected virtual void buttonRequirementsAdd_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null)
			{
				Requirement requirement							= new Requirement();

				IRequirementsOwner item							= (IRequirementsOwner) this.CurrentItem;

				item.Requirements.Add(requirement);

				// The new number is also offered as an evaluation token, but only on forms that
				// have an evaluation list.
				if (this.ListBoxRequirementsEvaluation != null)
				{
					this.ListBoxRequirementsEvaluation.Items.Add(item.Requirements.Count.ToString());
				}

				this.ListBoxRequirements.Items.Add("Requirement " + item.Requirements.Count);

				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Deletes the selected requirement after a confirmation whose default button is No.
		/// </summary>
		protected virtual void buttonRequirementsRemove_Click(object sender, System.EventArgs e)
		{			
			if (this.CurrentItem != null && ((this.ListBoxRequirements.Items.Count > 0)) && (this.ListBoxRequirements.SelectedIndex >= 0))
			{
				DialogResult result		= MessageBox.Show("Do you really want delete this requirement?", "Delete Requirement", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			
				if (result == DialogResult.Yes)
				{

					int selectedIndex		= this.ListBoxRequirements.SelectedIndex;

					IRequirementsOwner item			= (IRequirementsOwner) this.CurrentItem;

					item.Requirements.RemoveAt(selectedIndex);

					this.ListBoxRequirements.Items.RemoveAt(selectedIndex);
					
					if (this.ListBoxRequirementsEvaluation != null)
					{
						// The highest-numbered token is withdrawn, because the count has dropped
						// by one. With 3 requirements, deleting any of them removes "3" from the
						// evaluation list.
						this.ListBoxRequirementsEvaluation.Items.Remove((this.ListBoxRequirements.Items.Count + 1).ToString());
					}
					
					// Relabels the remaining entries 1..n so the labels match their new positions.
					for(int i = 0; i<this.ListBoxRequirements.Items.Count; i++)
					{
						this.ListBoxRequirements.Items[i] = "Requirement " + (i + 1);
					}

					this.SetItemModified(this.CurrentListViewItem, true);

				}

			}

		}

		/// <summary>
		/// Marks the item modified only when the text actually differs from the stored description.
		/// </summary>
		protected virtual void textBoxRequirementsDescription_LostFocus(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxRequirements.SelectedIndex;

			if (this.CurrentItem != null && index >= 0)
			{
				IRequirementsOwner item				= (IRequirementsOwner) this.CurrentItem;

				if (!this.TextBoxRequirementsDescription.Text.Equals(((Requirement) item.Requirements[index]).Description))
				{
					((Requirement) item.Requirements[index]).Description = this.TextBoxRequirementsDescription.Text;
					this.SetItemModified(this.CurrentListViewItem, true);
				}
			}
		}

		/// <summary>
		/// ChangeTextBoxFormula returns the new text when it changed and the stored formula
		/// otherwise, so writing the result back is harmless when nothing changed.
		/// </summary>
		protected virtual void textBoxRequirementsFormula_LostFocus(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxRequirements.SelectedIndex;


			if (this.CurrentItem != null && index >= 0)
			{
				IRequirementsOwner item				= (IRequirementsOwner) this.CurrentItem;

				((Requirement) item.Requirements[index]).Formula = this.ChangeTextBoxFormula(this.TextBoxRequirementsFormula, ((Requirement) item.Requirements[index]).Formula, this.ButtonRequirementsFormula, item.VALIDATE_SECTION_REQUIREMENTS);
			}
		}

		/// <summary>
		/// Opens a formula wizard on the formula text box and stores whatever the wizard leaves in
		/// it.
		/// </summary>
		protected virtual void buttonRequirementsFormula_Click(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxRequirements.SelectedIndex;

			if (this.CurrentItem != null && index >= 0)
			{
				IRequirementsOwner item				= (IRequirementsOwner) this.CurrentItem;
				((Requirement) item.Requirements[index]).Formula = this.ChangeButtonFormula(this.TextBoxRequirementsFormula, ((Requirement) item.Requirements[index]).Formula, this.ButtonRequirementsFormula, item.VALIDATE_SECTION_REQUIREMENTS);
			}
		}





		/// <summary>
		/// Loads the selected ability's fields, or clears them when nothing is selected.
		/// </summary>
		protected virtual void listBoxAbilities_SelectedIndexChanged(object sender, System.EventArgs e)
		{	
			int index								= this.ListBoxAbilities.SelectedIndex;
			IAbilitiesOwner item					= null;

			if (this.CurrentItem != null)
			{
				item = (IAbilitiesOwner) this.CurrentItem;
			}

			int typeIndex							= -1;

			if (index >= 0 && !((Ability) item.Abilities[index]).Type.Equals(String.Empty))
			{
				// FindString selects the first entry that begins with the stored text, not only an
				// exact match. An empty type leaves the box unselected.
				typeIndex							= this.ComboBoxAbilitiesType.FindString(((Ability) item.Abilities[index]).Type);
			}

			// Setting SelectedIndex raises the type change handler. That handler only marks the
			// item modified when the selected text differs from the stored type.
			this.ComboBoxAbilitiesType.SelectedIndex = typeIndex;

			if (index >= 0)
			{
				this.TextBoxAbilityDescription.Text	= ((Ability) item.Abilities[index]).Description;
			}
			else
			{
				this.TextBoxAbilityDescription.Text	= String.Empty;
			}

			int scopeIndex							= -1;

			if (index >= 0 && !((Ability) item.Abilities[index]).Scope.Equals(String.Empty))
			{
				scopeIndex							= this.ComboBoxAbilitiesScope.FindString(((Ability) item.Abilities[index]).Scope);
			}

			this.ComboBoxAbilitiesScope.SelectedIndex = scopeIndex;

			if (index >= 0)
			{
				this.TextBoxAbilitiesRangeFormula.Text	= ((Ability) item.Abilities[index]).RangeFormula;
			}
			else
			{
				this.TextBoxAbilitiesRangeFormula.Text	= String.Empty;
			}

			this.ListBoxAmountFormula.Items.Clear();

			if (index >= 0)
			{
				int amounts						= ((Ability) item.Abilities[index]).AmountFormula.Count;

				if (amounts > 0)
				{
					for (int i=0; i<amounts; i++)
					{
						this.ListBoxAmountFormula.Items.Add("Amount Formula " + (i + 1));
					}
					
					// Selecting the first amount formula raises its selection handler, which fills
					// the amount formula text box.
					this.ListBoxAmountFormula.SelectedIndex	= 0;
				}
			}
			else
			{
				this.TextBoxAmountFormula.Text	= String.Empty;
			}
		}

		/// <summary>
		/// Appends a blank ability and labels it with its new count.
		/// </summary>
		protected virtual void buttonAbilityAdd_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null)
			{
				IAbilitiesOwner item			= (IAbilitiesOwner) this.CurrentItem;
				Ability ability					= new Ability();

				item.Abilities.Add(ability);
				this.ListBoxAbilities.Items.Add("Ability " + item.Abilities.Count);

				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Deletes the selected ability after a confirmation whose default button is No, then
		/// relabels the rest 1..n.
		/// </summary>
		protected virtual void buttonAbilityRemove_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && ((this.ListBoxAbilities.Items.Count > 0)) && (this.ListBoxAbilities.SelectedIndex >= 0))
			{
				DialogResult result		= MessageBox.Show("Do you really want delete this ability?", "Delete Ability", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			
				if (result == DialogResult.Yes)
				{
					int selectedIndex		= this.ListBoxAbilities.SelectedIndex;

					IAbilitiesOwner item			= (IAbilitiesOwner) this.CurrentItem;

					item.Abilities.RemoveAt(selectedIndex);

					this.ListBoxAbilities.Items.RemoveAt(selectedIndex);
					
					for (int i=0; i<this.ListBoxAbilities.Items.Count; i++)
					{
						this.ListBoxAbilities.Items[i] = "Ability " + (i + 1);
					}

					this.SetItemModified(this.CurrentListViewItem, true);

				}
			}

		}

		/// <summary>
		/// Stores the chosen type only when it differs from the stored one, then marks the item
		/// modified and revalidates the abilities section. A null selection, such as after
		/// SelectedIndex -1, is ignored.
		/// </summary>
		protected virtual void comboBoxAbilitiesType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = this.ListBoxAbilities.SelectedIndex;

			if (this.CurrentItem != null && index >= 0 && this.ComboBoxAbilitiesType.SelectedItem != null)
			{
				IAbilitiesOwner item			= (IAbilitiesOwner) this.CurrentItem;

				if (this.ComboBoxAbilitiesType.SelectedItem.ToString() != ((Ability) item.Abilities[index]).Type)
				{
					((Ability) item.Abilities[index]).Type	= this.ComboBoxAbilitiesType.SelectedItem.ToString();
					this.SetItemModified(this.CurrentListViewItem, true);
					this.ValidateSection(item.VALIDATE_SECTION_ABILITIES);
				}
			}
		}

		protected virtual void textBoxAbilityDescription_LostFocus(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxAbilities.SelectedIndex;

			if (this.CurrentItem != null && index >= 0)
			{
				IAbilitiesOwner item				= (IAbilitiesOwner) this.CurrentItem;

				if (!this.TextBoxAbilityDescription.Text.Equals(((Ability) item.Abilities[index]).Description))
				{
					((Ability) item.Abilities[index]).Description = this.TextBoxAbilityDescription.Text;
					this.SetItemModified(this.CurrentListViewItem, true);
				}
			}
		}

		/// <summary>
		/// Same rule as the type handler, for the ability scope.
		/// </summary>
		protected virtual void comboBoxAbilitiesScope_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = this.ListBoxAbilities.SelectedIndex;

			if (this.CurrentItem != null && index >= 0 && this.ComboBoxAbilitiesScope.SelectedItem != null)
			{
				IAbilitiesOwner item			= (IAbilitiesOwner) this.CurrentItem;

				if (this.ComboBoxAbilitiesScope.SelectedItem.ToString() != ((Ability) item.Abilities[index]).Scope)
				{
					((Ability) item.Abilities[index]).Scope	= this.ComboBoxAbilitiesScope.SelectedItem.ToString();
					this.SetItemModified(this.CurrentListViewItem, true);
					this.ValidateSection(item.VALIDATE_SECTION_ABILITIES);
				}
			}
		}
		
		/// <summary>
		/// Saves the range formula through the shared text box helper, which marks the item
		/// modified and revalidates the abilities section when the text changed.
		/// </summary>
		protected virtual void textBoxAbilitiesRangeFormula_LostFocus(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxAbilities.SelectedIndex;


			if (this.CurrentItem != null && index >= 0)
			{
				IAbilitiesOwner item				= (IAbilitiesOwner) this.CurrentItem;

				((Ability) item.Abilities[index]).RangeFormula = this.ChangeTextBoxFormula(this.TextBoxAbilitiesRangeFormula, ((Ability) item.Abilities[index]).RangeFormula, this.ButtonAbilitiesRangeFormula, item.VALIDATE_SECTION_ABILITIES);
			}
		}

		/// <summary>
		/// Edits the range formula through the wizard and stores the result.
		/// </summary>
		protected virtual void buttonAbilitiesRangeFormula_Click(object sender, System.EventArgs e)
		{
			int index								= this.ListBoxAbilities.SelectedIndex;

			if (this.CurrentItem != null && index >= 0)
			{
				IAbilitiesOwner item				= (IAbilitiesOwner) this.CurrentItem;
				((Ability) item.Abilities[index]).RangeFormula = this.ChangeButtonFormula(this.TextBoxAbilitiesRangeFormula, ((Ability) item.Abilities[index]).RangeFormula, this.ButtonAbilitiesRangeFormula, item.VALIDATE_SECTION_ABILITIES);
			}
		}

		/// <summary>
		/// Shows the selected amount formula of the selected ability. Each stored entry is cast to
		/// string.
		/// </summary>
		protected virtual void listBoxAmountFormula_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxAbilities.Items.Count > 0 && this.ListBoxAmountFormula.Items.Count > 0)
			{
				int abilityIndex = this.ListBoxAbilities.SelectedIndex;
				int amountFormulaIndex = this.ListBoxAmountFormula.SelectedIndex;

				if (amountFormulaIndex >= 0)
				{

					IAbilitiesOwner item						= (IAbilitiesOwner) this.CurrentItem;

					this.TextBoxAmountFormula.Text				= (string) ((Ability) item.Abilities[abilityIndex]).AmountFormula[amountFormulaIndex];
				}
				else
				{
					this.TextBoxAmountFormula.Text				= String.Empty;
				}
			}
		}

		/// <summary>
		/// Each new amount formula starts as the formula "0".
		/// </summary>
		protected virtual void buttonAmountFormulaAdd_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxAbilities.Items.Count > 0 && this.ListBoxAbilities.SelectedIndex >= 0)
			{
				IAbilitiesOwner item							= (IAbilitiesOwner) this.CurrentItem;
				int abilityIndex								= this.ListBoxAbilities.SelectedIndex;

				((Ability) item.Abilities[abilityIndex]).AmountFormula.Add("0");
				this.ListBoxAmountFormula.Items.Add("Amount Formula " + ((Ability) item.Abilities[abilityIndex]).AmountFormula.Count);

				this.SetItemModified(this.CurrentListViewItem, true);
			}
		}

		/// <summary>
		/// Deletes the selected amount formula after a confirmation whose default button is No,
		/// then relabels the rest 1..n.
		/// </summary>
		protected virtual void buttonAmountFormulaRemove_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxAbilities.Items.Count > 0 && this.ListBoxAbilities.SelectedIndex >= 0 && this.ListBoxAmountFormula.SelectedIndex >= 0)
			{
				DialogResult result		= MessageBox.Show("Do you really want delete this ability amount formula?", "Delete Ability Amount Formula", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
			
				if (result == DialogResult.Yes)
				{
					int abilityIndex			= this.ListBoxAbilities.SelectedIndex;
					int amountFormulaIndex		= this.ListBoxAmountFormula.SelectedIndex;

					IAbilitiesOwner item		= (IAbilitiesOwner) this.CurrentItem;

					((Ability) item.Abilities[abilityIndex]).AmountFormula.RemoveAt(amountFormulaIndex);
					this.ListBoxAmountFormula.Items.RemoveAt(amountFormulaIndex);

					for (int i=0; i<this.ListBoxAmountFormula.Items.Count; i++)
					{
						this.ListBoxAmountFormula.Items[i] = "Amount Formula " + (i + 1);
					}

					this.SetItemModified(this.CurrentListViewItem, true);
				}
			}

		}

		/// <summary>
		/// Acts only when an amount formula is selected. It writes the text box back through the
		/// shared helper.
		/// </summary>
		protected virtual void textBoxAmountFormula_LostFocus(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxAbilities.Items.Count > 0 && this.ListBoxAmountFormula.Items.Count > 0)
			{
				int abilityIndex				= this.ListBoxAbilities.SelectedIndex;
				int amountFormulaIndex			= this.ListBoxAmountFormula.SelectedIndex;

				if (amountFormulaIndex >= 0)
				{
					IAbilitiesOwner item		= (IAbilitiesOwner) this.CurrentItem;

					((Ability) item.Abilities[abilityIndex]).AmountFormula[amountFormulaIndex] = this.ChangeTextBoxFormula(this.TextBoxAmountFormula, (string) ((Ability) item.Abilities[abilityIndex]).AmountFormula[amountFormulaIndex], this.ButtonAmountFormula, item.VALIDATE_SECTION_ABILITIES);
				}
			}
		}

		/// <summary>
		/// Edits the selected amount formula through the wizard.
		/// </summary>
		protected virtual void buttonAmountFormula_Click(object sender, System.EventArgs e)
		{
			if (this.CurrentItem != null && this.ListBoxAbilities.Items.Count > 0 && this.ListBoxAmountFormula.Items.Count > 0)
			{
				int abilityIndex				= this.ListBoxAbilities.SelectedIndex;
				int amountFormulaIndex			= this.ListBoxAmountFormula.SelectedIndex;

				if (amountFormulaIndex >= 0)
				{
					IAbilitiesOwner item		= (IAbilitiesOwner) this.CurrentItem;
					((Ability) item.Abilities[abilityIndex]).AmountFormula[amountFormulaIndex] = this.ChangeButtonFormula(this.TextBoxAmountFormula, (string) ((Ability) item.Abilities[abilityIndex]).AmountFormula[amountFormulaIndex], this.ButtonAmountFormula, item.VALIDATE_SECTION_ABILITIES);
				}
			}
		}



		/// <summary>
		/// Needs a CurrentItem that implements IRequirementsOwner, since the cast fails otherwise.
		/// </summary>
		protected virtual void SetFormValuesRequirements()
		{
			this.ListBoxRequirementsEvaluationAvailability.Items.Clear();
			this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Clear();
			this.ListBoxRequirementsEvaluationAllowsUsage.Items.Clear();

			// The token list is rebuilt from the four fixed tokens TRUE, FALSE, AND and OR,
			// followed by one number per requirement. With two requirements it holds TRUE, FALSE,
			// AND, OR, 1, 2.
			this.ListBoxRequirementsEvaluation.Items.Clear();
			this.ListBoxRequirementsEvaluation.Items.Add("TRUE");
			this.ListBoxRequirementsEvaluation.Items.Add("FALSE");
			this.ListBoxRequirementsEvaluation.Items.Add("AND");
			this.ListBoxRequirementsEvaluation.Items.Add("OR");

			this.ListBoxRequirements.Items.Clear();
			this.TextBoxRequirementsDescription.Text			= String.Empty;
			this.TextBoxRequirementsFormula.Text				= String.Empty;

			IRequirementsOwner item								= (IRequirementsOwner) this.CurrentItem;

			if (item.Requirements.Count > 0)
			{
				for (int i	= 0; i < item.Requirements.Count; i++)
				{
					this.ListBoxRequirements.Items.Add("Requirement " + (i + 1));
					this.ListBoxRequirementsEvaluation.Items.Add((i + 1).ToString());
				}

				// Selecting the first requirement raises its selection handler, which fills the
				// description and formula boxes.
				this.ListBoxRequirements.SelectedIndex = 0;
			}

			// Slots 0, 1 and 2 of RequirementsEvaluation fill the availability, placement and
			// usage lists, in that order.
			for (int i=0; i<item.RequirementsEvaluation[0].Count; i++)
			{
				this.ListBoxRequirementsEvaluationAvailability.Items.Add(item.RequirementsEvaluation[0][i].ToString());
			}

			for (int i=0; i<item.RequirementsEvaluation[1].Count; i++)
			{
				this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Add(item.RequirementsEvaluation[1][i].ToString());
			}

			for (int i=0; i<item.RequirementsEvaluation[2].Count; i++)
			{
				this.ListBoxRequirementsEvaluationAllowsUsage.Items.Add(item.RequirementsEvaluation[2][i].ToString());
			}
		}

		/// <summary>
		/// Needs a CurrentItem that implements IAbilitiesOwner. All ability fields are reset before
		/// the list is rebuilt.
		/// </summary>
		protected virtual void SetFormValuesAbilities()
		{
			this.ListBoxAbilities.Items.Clear();
			this.ComboBoxAbilitiesType.SelectedIndex		= -1;
			this.TextBoxAbilityDescription.Text				= string.Empty;
			this.ComboBoxAbilitiesScope.SelectedIndex		= -1;
			this.TextBoxAbilitiesRangeFormula.Text			= string.Empty;
			this.ListBoxAmountFormula.Items.Clear();
			this.TextBoxAmountFormula.Text					= string.Empty;

			IAbilitiesOwner item							= (IAbilitiesOwner) this.CurrentItem;

			if (item.Abilities.Count > 0)
			{
				for (int i	= 0; i < item.Abilities.Count; i++)
				{
					this.ListBoxAbilities.Items.Add("Ability " + (i + 1));
				}

				// Selecting the first ability raises its selection handler, which loads that
				// ability's fields.
				this.ListBoxAbilities.SelectedIndex = 0;
			}		
		}

		/// <summary>
		/// Leaves only the four fixed tokens in the evaluation list, because no requirement numbers
		/// exist without an item. The formula button is reset to its normal "?" state.
		/// </summary>
		protected virtual void ClearFormValuesRequirements()
		{
			this.ListBoxRequirementsEvaluationAvailability.Items.Clear();
			this.ListBoxRequirementsEvaluationAllowsPlacement.Items.Clear();
			this.ListBoxRequirementsEvaluationAllowsUsage.Items.Clear();

			this.ListBoxRequirementsEvaluation.Items.Clear();
			this.ListBoxRequirementsEvaluation.Items.Add("TRUE");
			this.ListBoxRequirementsEvaluation.Items.Add("FALSE");
			this.ListBoxRequirementsEvaluation.Items.Add("AND");
			this.ListBoxRequirementsEvaluation.Items.Add("OR");

			this.ListBoxRequirements.Items.Clear();
			this.TextBoxRequirementsDescription.Text			= String.Empty;
			this.TextBoxRequirementsFormula.Text				= String.Empty;
			this.SetFormulaErrorStatus(this.ButtonRequirementsFormula, true);
		}

		/// <summary>
		/// Resets both ability formula buttons so no error marking is left over from the previous
		/// item.
		/// </summary>
		protected virtual void ClearFormValuesAbilities()
		{
			this.ListBoxAbilities.Items.Clear();
			this.ComboBoxAbilitiesType.SelectedIndex			= -1;
			this.TextBoxAbilityDescription.Text					= String.Empty;
			this.ComboBoxAbilitiesScope.SelectedIndex			= -1;
			this.TextBoxAbilitiesRangeFormula.Text				= String.Empty;
			this.SetFormulaErrorStatus(this.ButtonAbilitiesRangeFormula, true);
			this.ListBoxAmountFormula.Items.Clear();
			this.TextBoxAmountFormula.Text						= String.Empty;
			this.SetFormulaErrorStatus(this.ButtonAmountFormula, true);
		}

		/// <summary>
		/// Fills the left box with the allowed values in their own order, and the right box with
		/// every other entry of all, in all's order. With allowed [B] and all [A, B, C], left shows
		/// B and right shows A and C. Contains uses Equals, and a value repeated in all is listed
		/// each time.
		/// </summary>
		protected virtual void SetAllowedValues(ListBox left, ListBox right, ArrayList allowed, ArrayList all)
		{
			left.Items.Clear();
			right.Items.Clear();

			for (int i=0; i<allowed.Count; i++)
			{
				left.Items.Add(allowed[i]);
			}
					
			for (int i=0; i < all.Count; i++)
			{
				if (!allowed.Contains(all[i]))
				{
					right.Items.Add(all[i]);
				}
			}
		}


		/// <summary>
		/// Returns true when every item is valid and false when any item fails. Every row is still
		/// validated and recoloured, with no early exit, so the Valid column is current for
		/// ShowErrors.
		/// </summary>
		protected virtual bool ValidateData()
		{
			bool allValid				= true;
			
			for (int i=0; i<this.ItemsListView.Items.Count; i++)
			{
				ListViewItem listViewItem			= this.ItemsListView.Items[i];
				// Validation walks the rows, not the Items table, and finds each item by its row
				// text.
				ModData item						= this[listViewItem.Text];
				bool itemIsValid					= item.Validate(item.VALIDATE_ALL_SECTIONS);

				if (!itemIsValid)
				{
					allValid						= false;
				}

				this.SetItemValid(listViewItem, itemIsValid);
			}

			return allValid;
		}

		/// <summary>
		/// An item currently flagged valid is rechecked only for the given section. An invalid item
		/// is rechecked with VALIDATE_ALL_SECTIONS, so passing one section alone cannot clear a
		/// failure that comes from another section.
		/// </summary>
		protected virtual void ValidateSection(int section)
		{
			if (this.CurrentItem != null)
			{
				if (this.CurrentItem.IsValid)
				{
					this.SetItemValid(this.CurrentListViewItem, this.CurrentItem.Validate(section));
				}
				else
				{
					this.SetItemValid(this.CurrentListViewItem, this.CurrentItem.Validate(this.CurrentItem.VALIDATE_ALL_SECTIONS));
				}

			}
		}

		protected virtual bool Save()
		{
			if (!this.ValidateData())
			{
				// The error list offers Save Anyway and Cancel. Cancel or No returns false before
				// any file is touched, and Yes continues to write.
				DialogResult	result					= ShowErrors("There are errors in the data!  Save Anyway?", true);

				switch (result) 
				{
					case DialogResult.Cancel:
					case DialogResult.No:
						return false;
					case DialogResult.Yes:
						break;
				}
			}

			// Keeps one backup: an older .bak is deleted and the current file is renamed to .bak.
			// Any exception, such as a missing file on the first save, is ignored.
			try 
			{
				if (System.IO.File.Exists(this.FilePath + ".bak"))
				{
					System.IO.File.Delete(this.FilePath + ".bak");
				}
				System.IO.File.Move(this.FilePath, this.FilePath + ".bak");
			}
			catch (Exception)
			{
			}

			StreamWriter sw							= null;

			try 
			{
				// CreateNew throws if the file still exists, for example when the rename above
				// failed. The catch then reports the failure and returns false instead of
				// overwriting.
				FileStream fs						= new FileStream(this.FilePath, FileMode.CreateNew, FileAccess.Write, FileShare.None);
			
				sw									= new StreamWriter(fs);
			}
			catch (Exception)
			{
				MessageBox.Show(this.ItemTypeNamePlural + " save failed - cannot open " + this.FilePath, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			// A false from WriteFile ends the save after closing the writer. No success message is
			// shown and every modified flag is kept.
			if (!this.WriteFile(sw))
			{
                sw.Close();
				return false;
			}

			sw.Close();

			MessageBox.Show(this.ItemTypeNamePlural + " successfully saved to " + this.FilePath, "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);

			// Modified flags and the deletion flag are cleared only after a successful write, so
			// the closing prompt reflects the saved state.
			for (int i=0; i<this.ItemsListView.Items.Count; i++)
			{
				ListViewItem listViewItem			= this.ItemsListView.Items[i];
				
				this.SetItemModified(listViewItem, false);
			}
			m_itemDeleted							= false;

			return true;
		}

		/// <summary>
		/// Normal state shows "?" in system colours. An invalid formula turns the button red with
		/// yellow "!!".
		/// </summary>
		protected virtual void SetFormulaErrorStatus(Button button, bool validFormula)
		{
			if (validFormula)
			{
				button.BackColor				= SystemColors.Control;
				button.ForeColor				= SystemColors.ControlText;
				button.Text						= "?";
			
			}
			else
			{
				button.BackColor				= Color.Red;
				button.ForeColor				= Color.Yellow;
				button.Text						= "!!";
			}
		}

		protected virtual void SetItemModified(ListViewItem listViewItem, bool isModified)
		{
			// Does nothing for a null row or for a row whose text is no longer a key in Items.
			if (listViewItem != null && this.Items.ContainsKey(listViewItem.Text))
			{
				ModData item				= this[listViewItem.Text];

				item.IsModified				= isModified;
				// Per-cell colours only show once the row stops applying its own style to all
				// sub-items.
				listViewItem.UseItemStyleForSubItems = false;

				if (isModified)
				{
					// The Modified label belongs to the item being edited, so it changes only when
					// this row's item is the current one.
					if (item == this.CurrentItem)
					{
						this.LabelIsModified.Show();
						this.LabelIsModified.BackColor		= Color.Yellow;
						this.LabelIsModified.ForeColor		= Color.Black;
						this.LabelIsModified.Text			= "Modified";
					}

					listViewItem.SubItems[this.ModifiedColumnIndex].BackColor = Color.Yellow;
				}
				else
				{
					if (item == this.CurrentItem)
					{
						this.LabelIsModified.Hide();
					}

					listViewItem.SubItems[this.ModifiedColumnIndex].BackColor = SystemColors.Window;
				}

				listViewItem.SubItems[this.ModifiedColumnIndex].Text = isModified.ToString();

				this.UnselectComboBoxText();
			}
		}

		protected virtual void SetItemValid(ListViewItem listViewItem, bool isValid)
		{
			// Same guards and cell styling as SetItemModified, applied to the Valid column and the
			// errors label.
			if (listViewItem != null && this.Items.ContainsKey(listViewItem.Text))
			{
				ModData item				= this[listViewItem.Text];

				item.IsValid				= isValid;
				listViewItem.UseItemStyleForSubItems = false;

				if (isValid)
				{
					if (item == this.CurrentItem)
					{
						this.LabelIsValid.Hide();
					}

					listViewItem.SubItems[this.ValidColumnIndex].BackColor= SystemColors.Window;
				}
				else
				{
					if (item == this.CurrentItem)
					{
						this.LabelIsValid.Show();
						this.LabelIsValid.BackColor		= Color.Red;
						this.LabelIsValid.ForeColor		= Color.Black;
						this.LabelIsValid.Text			= "Errors!";
					}

					listViewItem.SubItems[this.ValidColumnIndex].BackColor = Color.Red;
				}

				listViewItem.SubItems[this.ValidColumnIndex].Text = isValid.ToString();

				this.UnselectComboBoxText();
			}
		}

		/// <summary>
		/// Returns the text box value when it differs from currentValue, and otherwise currentValue
		/// unchanged. A change also updates the formula button, marks the item modified and
		/// revalidates the given sections.
		/// </summary>
		protected virtual string ChangeTextBoxFormula(TextBox textBox, string currentValue, Button button, int sections)
		{
			if (!textBox.Text.Equals(currentValue))
			{							
				currentValue											= textBox.Text;

				this.SetFormulaErrorStatus(button, MainForm.IsValidFormula(currentValue));

				this.SetItemModified(this.CurrentListViewItem, true);
				this.ValidateSection(sections);
			}
			
			return currentValue;
		}


		/// <summary>
		/// The wizard works on the text box itself, and its result is detected by comparing the
		/// text before and after the modal dialog. Placeholder strings come from the constants
		/// group named by FormulaStringGroup.
		/// </summary>
		protected virtual string ChangeButtonFormula(TextBox textBox, string currentValue, Button button, int sections)
		{
			string previousValue										= textBox.Text;

			if (MainForm.UseGraphFormulaWizard)
			{
				GraphFormulaWizard formulaWizard					= new GraphFormulaWizard(textBox, MainForm.Consts.GetStringGroup(this.FormulaStringGroup));
				formulaWizard.ShowDialog();
			}
			else
			{
				FormulaWizard formulaWizard							= new FormulaWizard(textBox, MainForm.Consts.GetStringGroup(this.FormulaStringGroup));
				formulaWizard.ShowDialog();
			}

			if (!textBox.Text.Equals(previousValue))
			{							
				currentValue											= textBox.Text;

				this.SetFormulaErrorStatus(button, MainForm.IsValidFormula(currentValue));

				this.SetItemModified(this.CurrentListViewItem, true);
				this.ValidateSection(sections);
			}
			
			return currentValue;
		}

		/// <summary>
		/// Same as the overload above, but the caller supplies the placeholder strings.
		/// </summary>
		protected virtual string ChangeButtonFormula(TextBox textBox, string currentValue, Button button, int sections, ArrayList replacementStrings)
		{
			string previousValue										= textBox.Text;

			if (MainForm.UseGraphFormulaWizard)
			{
				GraphFormulaWizard formulaWizard					= new GraphFormulaWizard(textBox, replacementStrings);
				formulaWizard.ShowDialog();
			}
			else
			{
				FormulaWizard formulaWizard							= new FormulaWizard(textBox, replacementStrings);
				formulaWizard.ShowDialog();
			}

			if (!textBox.Text.Equals(previousValue))
			{							
				currentValue											= textBox.Text;

				this.SetFormulaErrorStatus(button, MainForm.IsValidFormula(currentValue));

				this.SetItemModified(this.CurrentListViewItem, true);
				this.ValidateSection(sections);
			}
			
			return currentValue;
		}

		/// <summary>
		/// A temporary text box carries the combo box's selected text, or "" when nothing is
		/// selected, into the wizard.
		/// </summary>
		protected virtual string ChangeButtonFormula(ComboBox comboBox, string currentValue, Button button, int sections, ArrayList replacementStrings)
		{
			TextBox textBox												= new TextBox();				
			string previousValue										= "";

			if (comboBox.SelectedItem != null)
			{
				previousValue											= comboBox.SelectedItem.ToString();
			}

			textBox.Text												= previousValue;

			if (MainForm.UseGraphFormulaWizard)
			{
				GraphFormulaWizard formulaWizard					= new GraphFormulaWizard(textBox, replacementStrings);
				formulaWizard.ShowDialog();
			}
			else
			{
				FormulaWizard formulaWizard							= new FormulaWizard(textBox, replacementStrings);				
				formulaWizard.ShowDialog();
			}

			if (!textBox.Text.Equals(previousValue))
			{							
				currentValue											= textBox.Text;

				// A changed formula selects an existing exact match, or is added as a new entry
				// and then selected.
				int index												= comboBox.FindStringExact(currentValue);

				if (index == -1)
				{
					comboBox.Items.Add(currentValue);
					comboBox.SelectedIndex								= comboBox.FindStringExact(currentValue);
				}
				else
				{
					comboBox.SelectedIndex								= index;
				}

				this.SetFormulaErrorStatus(button, MainForm.IsValidFormula(currentValue));

				this.SetItemModified(this.CurrentListViewItem, true);
				this.ValidateSection(sections);
			}
			
			return currentValue;
		}


		/// <summary>
		/// Lists the optional header, then for each invalid row the item name, its errors as " * "
		/// lines and a blank separator. It reads the stored IsValid flags, so rows must be
		/// validated first.
		/// </summary>
		protected virtual DialogResult ShowErrors(string header, bool saveDialog)
		{
			StringCollection validationErrors						= new StringCollection();
			
			if (header != null && !header.Trim().Equals(""))
			{
				validationErrors.Add(header);
			}

			bool foundErrors										= false;
			
			for (int i=0; i<this.ItemsListView.Items.Count; i++)
			{
				ListViewItem listViewItem							= this.ItemsListView.Items[i];
				ModData item										= this[listViewItem.Text];

				if (item != null && !item.IsValid)
				{
					foundErrors										= true;
					validationErrors.Add(item.Name + ":");

					for (int j=0; j<item.Errors.Count; j++)
					{
						validationErrors.Add(" * " + item.Errors[j]);
					}

					validationErrors.Add("");
				}
			}

			ErrorListForm errorListForm								= new ErrorListForm(validationErrors);

			// As a save prompt the dialog offers Save Anyway and Cancel. Otherwise, when nothing
			// failed, it reports that there are no errors.
			if (saveDialog)
			{
				errorListForm.ShowCancelButton();
				errorListForm.SetButtonText("Save Anyway", "Cancel");
			}
			else if (!foundErrors)
			{
				validationErrors.Add("No Errors!\r\n");
				errorListForm.SetButtonText("Excellent, dude!", "");
			}

			return errorListForm.ShowDialog();
		}

		/// <summary>
		/// Shows the errors of a single row in a non-modal window. A valid item yields an empty
		/// list.
		/// </summary>
		protected virtual void ShowErrors(ListViewItem listViewItem)
		{
			StringCollection validationErrors						= new StringCollection();

			ModData item											= this[listViewItem.Text];

			if (item != null && !item.IsValid)
			{
				for (int j=0; j<item.Errors.Count; j++)
				{
					validationErrors.Add(" * " + item.Errors[j]);
				}
			}

			ErrorListForm errorListForm								= new ErrorListForm(validationErrors);			
			errorListForm.Show();
		}


		#endregion
		#endregion


		#region ABSTRACT PUBLIC PROPERTIES

		#region FILE AND ITEM PROPERTIES


		/// <summary>
		/// Set by OnFormLoad from BaseFileName, and read by Save for the target file and its .bak
		/// copy.
		/// </summary>
		public abstract string FilePath
		{
			get;
			set;
		}

		public abstract string BaseFileName
		{
			get;
		}

		public abstract string ItemTypeName
		{
			get;
		}

		public abstract string ItemTypeNamePlural
		{
			get;
		}

		/// <summary>
		/// Maps item name to ModData, and every row's Text must be one of its keys.
		/// </summary>
		public abstract System.Collections.Hashtable Items 
		{
			get;
		}

		/// <summary>
		/// Looks items up by key. Callers pass row texts.
		/// </summary>
		public abstract ModData this[object key]
		{
			get;
		}


		#endregion

		#region LIST VIEW ITEMS PROPERTIES

		public abstract ListView ItemsListView
		{
			get;
		}

		/// <summary>
		/// Sub-item positions of the order, modified and valid cells. They must match the order in
		/// which the add handler creates the sub-items.
		/// </summary>
		public abstract int FileOrderColumnIndex
		{
			get;
		}

		public abstract int ModifiedColumnIndex
		{
			get;
		}

		public abstract int ValidColumnIndex
		{
			get;
		}

		/// <summary>
		/// Kept paired with CurrentListViewItem by the selection handler. A null value makes the
		/// edit handlers do nothing.
		/// </summary>
		public abstract ModData CurrentItem
		{
			get;
			set;
		}

		public abstract ListViewItem CurrentListViewItem
		{
			get;
			set;
		}

		/// <summary>
		/// Name of the constants string group whose strings the formula wizards receive.
		/// </summary>
		public abstract string FormulaStringGroup
		{
			get;
		}

		#endregion

		#region COMMON CONTROLS PROPERTIES

		/// <summary>
		/// Shown only while the current item is modified. SetItemModified keeps it in step.
		/// </summary>
		public abstract Label LabelIsModified
		{
			get;
		}

		public abstract Label LabelIsValid
		{
			get;
		}



		public abstract TextBox TextBoxName
		{
			get;
		}



		public abstract ListBox ListBoxRequirements
		{
			get;
		}

		public abstract Button ButtonRequirementsAdd
		{
			get;
		}

		public abstract Button ButtonRequirementsRemove
		{
			get;
		}

		public abstract TextBox TextBoxRequirementsDescription
		{
			get;
		}

		public abstract TextBox TextBoxRequirementsFormula
		{
			get;
		}

		public abstract Button ButtonRequirementsFormula
		{
			get;
		}



		// Requirement Evaluations

		public abstract ListBox ListBoxRequirementsEvaluation
		{
			get;
		}

		/// <summary>
		/// Each of the three evaluation lists maps to one slot of RequirementsEvaluation:
		/// availability 0, placement 1, usage 2.
		/// </summary>
		public abstract ListBox ListBoxRequirementsEvaluationAvailability
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAvailabilityRight
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAvailabilityLeft
		{
			get;
		}

		public abstract ListBox ListBoxRequirementsEvaluationAllowsPlacement
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAllowsPlacementRight
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAllowsPlacementLeft
		{
			get;
		}

		public abstract ListBox ListBoxRequirementsEvaluationAllowsUsage
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAllowsUsageRight
		{
			get;
		}

		public abstract Button ButtonRequirementsEvaluationAllowsUsageLeft
		{
			get;
		}



		public abstract ListBox ListBoxAbilities
		{
			get;
		}

		public abstract Button ButtonAbilityAdd
		{
			get;
		}

		public abstract Button ButtonAbilityRemove
		{
			get;
		}

		public abstract ComboBox ComboBoxAbilitiesType
		{
			get;
		}

		public abstract TextBox TextBoxAbilityDescription
		{
			get;
		}

		public abstract ComboBox ComboBoxAbilitiesScope
		{
			get;
		}

		public abstract TextBox TextBoxAbilitiesRangeFormula
		{
			get;
		}

		public abstract Button ButtonAbilitiesRangeFormula
		{
			get;
		}

		public abstract ListBox ListBoxAmountFormula
		{
			get;
		}

		public abstract Button ButtonAmountFormulaAdd
		{
			get;
		}

		public abstract Button ButtonAmountFormulaRemove
		{
			get;
		}

		public abstract TextBox TextBoxAmountFormula
		{
			get;
		}

		public abstract Button ButtonAmountFormula
		{
			get;
		}



		#endregion

		#endregion


		#region ABSTRACT PUBLIC METHODS
			
		/// <summary>
		/// Called from OnFormLoad after FilePath is set.
		/// </summary>
		protected abstract void ReadFile();
		
		/// <summary>
		/// Writes every item to the open writer and returns false to abort the save.
		/// </summary>
		protected abstract bool WriteFile(StreamWriter sw);
		
		/// <summary>
		/// Receives the row text, which is the item's key in Items.
		/// </summary>
		protected abstract void SetFormValues(string selectedItemName);

		/// <summary>
		/// Called after a deletion, once CurrentItem has been cleared.
		/// </summary>
		protected abstract void ClearAll();

		/// <summary>
		/// Called at the end of every SetItemModified and SetItemValid call that changes a row.
		/// </summary>
		protected abstract void UnselectComboBoxText();


		#endregion
	}
}

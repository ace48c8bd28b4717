using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;

namespace Se5Editor
{
	/// <summary>
	/// One class name setting of a vehicle size, with a primary, an alternate and a default
	/// value. List position 0 is the portrait, 1 the large portrait, 2 the inventory portrait, 3
	/// the inventory configuration layout and 4 the XFile class name.
	/// </summary>
	public class VehicleSizeClassInfo
	{
		#region Private Member Variables

		/// <summary>
		/// Key prefixes, in list order.
		/// </summary>
		private static readonly string[] s_keyPrefixes = { "Vehicle Portrait", "Vehicle Large Portrait", "Vehicle Inv Portrait", "Vehicle Inv Configuration Layout", "Vehicle XFile Class Name" };

		private string mPrimary = string.Empty;
		private string mAlternate = string.Empty;
		private string mDefault = string.Empty;

		#endregion


		#region Public Properties

		public string Primary
		{
			get { return mPrimary; }
			set { mPrimary = value; }
		}

		public string Alternate
		{
			get { return mAlternate; }
			set { mAlternate = value; }
		}

		public string Default
		{
			get { return mDefault; }
			set { mDefault = value; }
		}

		#endregion


		#region Public Methods

		public void Validate(ref StringCollection errors, int index)
		{
		}

		#endregion


		#region Public Static Methods

		public static void ValidateSection(IVehicleSizeClassInfoOwner owner, ref StringCollection errors)
		{
			for (int i = 0; i < owner.VehicleSizeClassInfoList.Count; i++) ((VehicleSizeClassInfo)owner.VehicleSizeClassInfoList[i]).Validate(ref errors, i+1);
		}

		/// <summary>
		/// Keys are matched by suffix, like VehicleSizeCombatInfo's: the primary key starts a new
		/// entry and the other keys update the last entry, so file order decides the list
		/// position. Keys must already be lower-case.
		/// </summary>
		public static void ParseLine(int currentLine, string currentItemName, string key, string val, IVehicleSizeClassInfoOwner owner, StringCollection errors)
		{
			if (key.EndsWith("primary"))
			{
				VehicleSizeClassInfo item = new VehicleSizeClassInfo();
				item.Primary = val;
				owner.VehicleSizeClassInfoList.Add(item);
			}
			else if (key.EndsWith("alternate")) ((VehicleSizeClassInfo)owner.VehicleSizeClassInfoList[owner.VehicleSizeClassInfoList.Count - 1]).Alternate = val;
			else if (key.EndsWith("default")) ((VehicleSizeClassInfo)owner.VehicleSizeClassInfoList[owner.VehicleSizeClassInfoList.Count - 1]).Default = val;
			else
			{
				errors.Add("line " + currentLine + ": Cannot add " + currentItemName + "/" + key + " - Unknown key");
			}
		}

		public static void Write(StreamWriter sw, IVehicleSizeClassInfoOwner owner)
		{
			for (int classIndex = 0; classIndex < owner.VehicleSizeClassInfoList.Count && classIndex < s_keyPrefixes.Length; classIndex++)
			{
				VehicleSizeClassInfo item = (VehicleSizeClassInfo)owner.VehicleSizeClassInfoList[classIndex];
				ModData.WriteLine(sw, ModData.GetKeyString(s_keyPrefixes[classIndex] + " Primary") + item.Primary);
				ModData.WriteLine(sw, ModData.GetKeyString(s_keyPrefixes[classIndex] + " Alternate") + item.Alternate);
				ModData.WriteLine(sw, ModData.GetKeyString(s_keyPrefixes[classIndex] + " Default") + item.Default);
			}
		}

		public VehicleSizeClassInfo Clone()
		{
			VehicleSizeClassInfo cloneObj = new VehicleSizeClassInfo();

			cloneObj.mPrimary = mPrimary;
			cloneObj.mAlternate = mAlternate;
			cloneObj.mDefault = mDefault;

			return cloneObj;
		}

		#endregion
	}
}

/*
 * Holds one component's weapon settings: reads them from key/value lines of a mod data file,
 * checks them against named string groups and formula validation, and writes them back out.
 * ParseLine creates the owner's WeaponInfo when the "weapon type" key arrives, then fills one
 * field per later key. Write emits the same keys through ModData in a fixed order and skips domain
 * and firing blocks that hold no data. Validate runs only the sections chosen by a bit mask.
 * Per-domain range, damage and hit data sit in an array where ParseLine and Write use literal
 * slots 0 (space) and 1 (ground), while Validate and IsInWeaponDomain index by
 * Component.WeaponDomain, so the enum values must keep that order. Beam, bolt and seeker values
 * are treated as exclusive, and both Validate and Write pick among them in that order.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using System.Drawing;



namespace Se5Editor
{
	/// <summary>
	/// Mutable weapon record owned by a Component through its WeaponInfo property; one instance per
	/// weapon-bearing component.
	/// </summary>
	public class WeaponInfo
	{
		public string Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		public string DeliveryType
		{
			get { return m_deliveryType; }
			set { m_deliveryType = value; }
		}

		/// <summary>
		/// Returns the live list rather than a copy, which is how ParseLine appends entries; there
		/// is no setter, so the list object itself is never replaced.
		/// </summary>
		public ArrayList TargetTypeList
		{
			get { return m_targetTypeList; }
		}

		public string DamageTypeFormula
		{
			get { return m_damageTypeFormula; }
			set { m_damageTypeFormula = value; }
		}

		/// <summary>
		/// Returns the array itself, and callers set fields on its slots in place; slots are filled
		/// by the constructor and replaced only inside Clone.
		/// </summary>
		public WeaponRangeDamageHit[] RangeDamageHit
		{
			get { return m_rangeDamageHit; }
		}

		public string ReloadRateMSFormula
		{
			get { return m_reloadRateMSFormula; }
			set { m_reloadRateMSFormula = value; }
		}

		public string DisplayType
		{
			get { return m_displayType; }
			set { m_displayType = value; }
		}

		public string SpaceDisplayEffectName
		{
			get { return m_spaceDisplayEffectName; }
			set { m_spaceDisplayEffectName = value; }
		}

		public string GroundDisplayEffectName
		{
			get { return m_groundDisplayEffectName; }
			set { m_groundDisplayEffectName = value; }
		}

		public string ExplosionEffectName
		{
			get { return m_explosionEffectName; }
			set { m_explosionEffectName = value; }
		}

		public string SoundEffectName
		{
			get { return m_soundEffectName; }
			set { m_soundEffectName = value; }
		}

		public double BoltSpeed
		{
			get { return m_boltSpeed; }
			set { m_boltSpeed = value; }
		}

		public Color BeamBurnColor
		{
			get { return m_beamBurnColor; }
			set { m_beamBurnColor = value; }
		}

		public int BeamDuration
		{
			get { return m_beamDuration; }
			set { m_beamDuration = value; }
		}

		public double BeamSpeed
		{
			get { return m_beamSpeed; }
			set { m_beamSpeed = value; }
		}

		public string SeekerSpeedFormula
		{
			get { return m_seekerSpeedFormula; }
			set { m_seekerSpeedFormula = value; }
		}

		public double SeekerTurnRate
		{
			get { return m_seekerTurnRate; }
			set { m_seekerTurnRate = value; }
		}

		public string SeekerTonnageStructureFormula
		{
			get { return m_seekerTonnageStructureFormula; }
			set { m_seekerTonnageStructureFormula = value; }
		}

		public string SeekerDefenseModifierFormula
		{
			get { return m_seekerDefenseModifierFormula; }
			set { m_seekerDefenseModifierFormula = value; }
		}


		private string					m_type							= string.Empty;
		private string					m_deliveryType					= string.Empty;
		/// <summary>
		/// Holds the target type names in file order; repeated "weapon target type list" lines keep
		/// appending to it.
		/// </summary>
		private ArrayList				m_targetTypeList				= new ArrayList();
		private string					m_damageTypeFormula				= string.Empty;
		/// <summary>
		/// One slot per weapon domain, sized by NUM_WEAPON_DOMAINS; each slot is null until the
		/// constructor fills it.
		/// </summary>
		private WeaponRangeDamageHit[]	m_rangeDamageHit				= new WeaponRangeDamageHit[ (int)Component.WeaponDomain.NUM_WEAPON_DOMAINS ];
		private string					m_reloadRateMSFormula			= string.Empty;
		private string					m_displayType					= string.Empty;

		private string					m_spaceDisplayEffectName		= string.Empty;
		private string					m_groundDisplayEffectName		= string.Empty;
		private string					m_explosionEffectName			= string.Empty;
		private string					m_soundEffectName				= string.Empty;
		private double					m_boltSpeed						= 0.0;
		/// <summary>
		/// Written out only when BeamDuration is above zero, so the default never reaches the file
		/// for non-beam weapons.
		/// </summary>
		private Color					m_beamBurnColor					= Color.Black;
		/// <summary>
		/// A nonzero value selects the beam branch in Validate, and a positive value selects it in
		/// Write, ahead of bolt and seeker.
		/// </summary>
		private int						m_beamDuration					= 0;
		private double					m_beamSpeed						= 0.0;

		private string					m_seekerSpeedFormula			= string.Empty;
		private double					m_seekerTurnRate				= 0.0;
		private string					m_seekerTonnageStructureFormula	= string.Empty;
		private string					m_seekerDefenseModifierFormula	= string.Empty;


		/// <summary>
		/// Fills every domain slot so that ParseLine, Validate, Write and IsInWeaponDomain can
		/// dereference RangeDamageHit[i] without null checks.
		/// </summary>
		public WeaponInfo()
		{
			for ( int i = 0; i < (int)Component.WeaponDomain.NUM_WEAPON_DOMAINS; ++i )
			{
				m_rangeDamageHit[ i ] = new WeaponRangeDamageHit();
			}
		}


		/// <summary>
		/// Appends messages to errors and never clears it, so one collection can gather results
		/// from several objects. Sections is a mask of Component.ValidateSections bits. For
		/// example, VALIDATE_WEAPON_GENERAL | VALIDATE_WEAPON_DELIVERY_TYPE runs only those two
		/// blocks.
		/// </summary>
		public void Validate( ref StringCollection errors, int sections )
		{
			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_GENERAL ) != 0 )
			{
				// ArrayList.Contains compares with Equals, so the type must match an entry of the
				// "WeaponType" group exactly, including case.
				if ( !MainForm.Consts.GetStringGroup("WeaponType").Contains(Type) )
				{
					errors.Add( "Illegal Weapon Type '" + Type + "'" );
				}

				if ( !MainForm.Consts.GetStringGroup("WeaponDisplayType").Contains(DisplayType) )
				{
					errors.Add( "Illegal Weapon Display Type '" + DisplayType + "'" );
				}
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_TARGET_TYPES ) != 0 )
			{
				// Fetched once here and reused for every entry in the loop below. Each unknown
				// entry adds its own message, so two bad names give two errors.
				ArrayList	weaponTargetTypes = MainForm.Consts.GetStringGroup("WeaponTargetType");

				for ( int i = 0; i < TargetTypeList.Count; ++i )
				{
					if ( !weaponTargetTypes.Contains(TargetTypeList[i]) )
					{
						errors.Add( "Unknown Weapon Target Type '" + TargetTypeList[i] + "'" );
					}
				}
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_SPACE_RANGE_DAMAGE_HIT ) != 0 )
			{
				// The label passed here is the prefix the domain object uses in its own messages.
				RangeDamageHit[ (int)Component.WeaponDomain.SPACE ].Validate( errors, "Space" );
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_GROUND_RANGE_DAMAGE_HIT ) != 0 )
			{
				RangeDamageHit[ (int)Component.WeaponDomain.GROUND ].Validate( errors, "Ground" );
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_EFFECT_NAMES ) != 0 )
			{
				// The literal "None" (exact case) opts out of the lookup. Any other value,
				// including an empty string, must appear in the matching string group.
				if ( !SpaceDisplayEffectName.Equals("None") )
				{
					if ( !MainForm.Consts.GetStringGroup("SpaceCombatEffectName").Contains(SpaceDisplayEffectName) )
					{
						errors.Add( "Illegal Weapon Space Display Effect Name " + SpaceDisplayEffectName );
					}
				}

				if ( !GroundDisplayEffectName.Equals("None") )
				{
					if ( !MainForm.Consts.GetStringGroup("GroundCombatEffectName").Contains(GroundDisplayEffectName) )
					{
						errors.Add( "Illegal Weapon Ground Display Effect Name " + GroundDisplayEffectName );
					}
				}

				if ( !ExplosionEffectName.Equals("None") )
				{
					if ( !MainForm.Consts.GetStringGroup("ExplosionEffectName").Contains(ExplosionEffectName) )
					{
						errors.Add( "Illegal Weapon Explosion Effect Name " + ExplosionEffectName );
					}
				}

				if ( !SoundEffectName.Equals("None") )
				{
					if ( !MainForm.Consts.GetStringGroup("SoundEffectName").Contains(SoundEffectName) )
					{
						errors.Add( "Illegal Weapon Sound Effect Name " + SoundEffectName );
					}
				}
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_DAMAGE_TYPE_RELOAD_FORMULAS ) != 0 )
			{
				// The "None" opt-out applies only to the damage type; the reload formula below is
				// always checked in this section.
				if ( !DamageTypeFormula.Equals("None") )
				{
					// A value starting with a double quote is treated as a literal damage type
					// name, quotes included, and must appear in the "WeaponDamageType" group. Any
					// other value is passed to the formula checker.
					if ( DamageTypeFormula.StartsWith("\"") )
					{
						if ( !MainForm.Consts.GetStringGroup("WeaponDamageType").Contains(DamageTypeFormula) )
						{
							errors.Add( "Illegal Weapon Damage Type Formula " + DamageTypeFormula + ": " + MainForm.LastFormulaError );
						}
					}
					else if ( !MainForm.IsValidFormula(DamageTypeFormula) )
					{
						errors.Add( "Illegal Weapon Damage Type Formula \"" + DamageTypeFormula + "\": " + MainForm.LastFormulaError );
					}
				}

				if ( !MainForm.IsValidFormula(ReloadRateMSFormula) )
				{
					errors.Add( "Illegal Weapon Reload Rate MS Formula '" + ReloadRateMSFormula + "': " + MainForm.LastFormulaError );
				}
			}


			if ( ( sections & (int)Component.ValidateSections.VALIDATE_WEAPON_DELIVERY_TYPE ) != 0 )
			{
				// The delivery type is only tested for being present here; GetFiringType is what
				// interprets its value.
				if ( DeliveryType == null || DeliveryType.Length == 0 )
				{
					errors.Add( "Weapon Delivery Type is empty" );
				}


				// The firing kind is chosen by the first nonzero setting: beam duration, then bolt
				// speed, then seeker formula. For example, BeamDuration 0, BoltSpeed 0.5 and a
				// seeker formula take the bolt branch and report the bolt and seeker conflict.
				if ( BeamDuration != 0.0 )
				{
					if ( BeamDuration < 0.0 )
					{
						errors.Add( "Illegal value " + BeamDuration + " for Beam Duration.  Must be > 0" );
					}

					// A beam speed of 0 passes this test; Write omits the beam speed line in that
					// case.
					if ( BeamSpeed < 0.0 || BeamSpeed > 1.0 )
					{
						errors.Add( "Illegal value " + BeamSpeed + " for Beam Speed.  Must be ( 0.0, 1.0 ]" );
					}

					// Only a positive bolt speed counts as a conflict with a beam.
					if ( BoltSpeed > 0.0 )
					{
						errors.Add( "Weapon has values for both Beam and Bolt Firing Types - must be one or the other" );
					}

					if ( SeekerSpeedFormula != string.Empty )
					{
						errors.Add( "Weapon has values for both Beam and Seeker Firing Types - must be one or the other" );
					}
				}
				else if ( BoltSpeed != 0.0 )
				{
					if ( BoltSpeed < 0.0 || BoltSpeed > 1.0 )
					{
						errors.Add( "Illegal value " + BoltSpeed + " for Bolt Speed.  Must be ( 0.0, 1.0 ]" );
					}

					if ( SeekerSpeedFormula != string.Empty )
					{
						errors.Add( "Weapon has values for both Bolt and Seeker Firing Types - must be one or the other" );
					}
				}
				else if ( SeekerSpeedFormula != string.Empty )
				{
					// Seeker turn rate is not checked here; all three seeker formulas must pass
					// IsValidFormula, and each failing one adds its own message.
					if ( !MainForm.IsValidFormula(SeekerSpeedFormula) )
					{
						errors.Add( "Illegal Weapon Seeker Speed Formula '" + SeekerSpeedFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula(SeekerTonnageStructureFormula) )
					{
						errors.Add( "Illegal Weapon Seeker Tonnage Structure Formula '" + SeekerTonnageStructureFormula + "': " + MainForm.LastFormulaError );
					}

					if ( !MainForm.IsValidFormula(SeekerDefenseModifierFormula) )
					{
						errors.Add( "Illegal Weapon Seeker Defense Modifier Formula '" + SeekerDefenseModifierFormula + "': " + MainForm.LastFormulaError );
					}
				}
			}
		}


		/// <summary>
		/// Keys arrive lowercase, matching the case labels, while val keeps its original text.
		/// "weapon type" must come first: a value of "none" in any case leaves WeaponInfo null, so
		/// any later weapon key throws. A second "weapon type" line throws. Numeric values go
		/// through Convert, which throws on text that does not parse.
		/// </summary>
		public static void ParseLine( string key, string val, Component weaponOwner )
		{
			if ( key.Equals( "weapon type" ) )
			{
				if ( weaponOwner.WeaponInfo == null )
				{
					if ( !val.ToLower().Equals("none") )
					{
						weaponOwner.WeaponInfo = new WeaponInfo();
						weaponOwner.WeaponInfo.Type = val;
					}
				}
				else
				{
					throw new Exception( "Weapon Type declared twice for " + weaponOwner.Name + "!" );
				}
			}
			else
			{
				// Every key except "weapon type" needs an existing WeaponInfo, so this guard also
				// rejects weapon lines that follow a "none" type.
				if ( weaponOwner.WeaponInfo == null )
				{
					throw new Exception( "Weapon Type must be declared before any other Weapon line!" );
				}

				switch ( key )
				{
					case "weapon delivery type":
						weaponOwner.WeaponInfo.DeliveryType = val;
						break;

					case "weapon target type list":
						// Splits on commas and trims each part, so "A, B" adds "A" and "B". An
						// empty value adds a single empty entry, which Validate then reports as an
						// unknown target type.
						string[]	targetTypes = val.Split(',');

						foreach ( string targetType in targetTypes )
						{
							weaponOwner.WeaponInfo.TargetTypeList.Add( targetType.Trim() );
						}
						break;

					// Both spellings fill the same field, and Write always emits it under the
					// formula key.
					case "weapon damage type":
					case "weapon damage type formula":
						weaponOwner.WeaponInfo.DamageTypeFormula = val;
						break;

					// RangeDamageHit[0] == space
					case "weapon space at range distance increment":
						// Slot 0 is the space domain here, matching what Validate reaches through
						// WeaponDomain.SPACE.
						weaponOwner.WeaponInfo.RangeDamageHit[0].AtRangeDistanceIncrement = Convert.ToDouble( val );
						break;

					case "weapon space min damage at range":
						weaponOwner.WeaponInfo.RangeDamageHit[0].MinDamageAtRange = Convert.ToDouble( val );
						break;

					case "weapon space max damage at range":
						weaponOwner.WeaponInfo.RangeDamageHit[0].MaxDamageAtRange = Convert.ToDouble( val );
						break;

					case "weapon space to hit modifier at range":
						weaponOwner.WeaponInfo.RangeDamageHit[0].ToHitModifierAtRange = Convert.ToDouble( val );
						break;

					case "weapon space min damage modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[0].MinDamageModifierFormula = val;
						break;

					case "weapon space max damage modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[0].MaxDamageModifierFormula = val;
						break;

					case "weapon space to hit modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[0].ToHitModifierFormula = val;
						break;


					// RangeDamageHit[1] == ground
					case "weapon ground at range distance increment":
						// Slot 1 is the ground domain, matching WeaponDomain.GROUND in Validate.
						weaponOwner.WeaponInfo.RangeDamageHit[1].AtRangeDistanceIncrement = Convert.ToDouble( val );
						break;

					case "weapon ground min damage at range":
						weaponOwner.WeaponInfo.RangeDamageHit[1].MinDamageAtRange = Convert.ToDouble( val );
						break;

					case "weapon ground max damage at range":
						weaponOwner.WeaponInfo.RangeDamageHit[1].MaxDamageAtRange = Convert.ToDouble( val );
						break;

					case "weapon ground to hit modifier at range":
						weaponOwner.WeaponInfo.RangeDamageHit[1].ToHitModifierAtRange = Convert.ToDouble( val );
						break;

					case "weapon ground min damage modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[1].MinDamageModifierFormula = val;
						break;

					case "weapon ground max damage modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[1].MaxDamageModifierFormula = val;
						break;

					case "weapon ground to hit modifier formula":
						weaponOwner.WeaponInfo.RangeDamageHit[1].ToHitModifierFormula = val;
						break;


					case "weapon reload rate ms formula":
						weaponOwner.WeaponInfo.ReloadRateMSFormula = val;
						break;

					case "weapon display type":
						weaponOwner.WeaponInfo.DisplayType = val;
						break;

					case "weapon space display effect name":
						weaponOwner.WeaponInfo.SpaceDisplayEffectName = val;
						break;

					case "weapon ground display effect name":
						weaponOwner.WeaponInfo.GroundDisplayEffectName = val;
						break;

					case "weapon explosion effect name":
						weaponOwner.WeaponInfo.ExplosionEffectName = val;
						break;

					case "weapon sound effect name":
						weaponOwner.WeaponInfo.SoundEffectName = val;
						break;

					case "weapon beam burn color":
						// Needs exactly three comma-separated parts. For example, "255, 128, 0"
						// becomes R=255, G=128, B=0, because Convert.ToInt32 accepts the
						// surrounding spaces. Color.FromArgb throws for a part outside 0 to 255.
						string[]	rgbVals = val.Split(',');
						if ( rgbVals.Length != 3 )
						{
							throw new Exception( "Invalid Weapon Beam Burn Color '" + val + "', needs [0-255],[0-255],[0-255]" );
						}
						weaponOwner.WeaponInfo.BeamBurnColor = Color.FromArgb( Convert.ToInt32(rgbVals[0]), Convert.ToInt32(rgbVals[1]), Convert.ToInt32(rgbVals[2]) );
						break;

					case "weapon beam duration":
						// Parsed as an integer, so a value such as "1.5" throws rather than being
						// rounded.
						weaponOwner.WeaponInfo.BeamDuration = Convert.ToInt32( val );
						break;

					case "weapon beam speed":
						weaponOwner.WeaponInfo.BeamSpeed = Convert.ToDouble( val );
						break;

					case "weapon bolt speed":
						weaponOwner.WeaponInfo.BoltSpeed = Convert.ToDouble( val );
						break;

					case "weapon seeker speed formula":
						weaponOwner.WeaponInfo.SeekerSpeedFormula = val;
						break;

					case "weapon seeker turn rate":
						weaponOwner.WeaponInfo.SeekerTurnRate = Convert.ToDouble( val );
						break;

					case "weapon seeker tonnage structure formula":
						weaponOwner.WeaponInfo.SeekerTonnageStructureFormula = val;
						break;

					case "weapon seeker defense modifier formula":
						weaponOwner.WeaponInfo.SeekerDefenseModifierFormula = val;
						break;

					// Any unrecognised weapon key aborts parsing instead of being ignored.
					default:
						throw new Exception( "Unknown key '" + key + "'" );
				}
			}            
		}


		/// <summary>
		/// A null record or a Type of exactly "None" produces a single "None" type line and nothing
		/// else. Otherwise the type, delivery, target list, damage formula, reload, display and
		/// effect lines are always written. The domain and firing blocks are written only when they
		/// carry data.
		/// </summary>
		public static void Write( StreamWriter sw, WeaponInfo weaponInfo )
		{
			if ( weaponInfo == null || weaponInfo.Type.Equals("None") )
			{
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Type") + "None" );
			}
			else
			{
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Type") + weaponInfo.Type );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Delivery Type") + weaponInfo.DeliveryType );
				// Target types are joined with ", ", the form that ParseLine's split and trim
				// reads back.
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Target Type List") + ModData.JoinStrings(", ", weaponInfo.TargetTypeList) );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Damage Type Formula") + weaponInfo.DamageTypeFormula );

				// A domain block is written when its distance increment is positive or its to-hit
				// formula is set. With both unset, all seven lines of that domain are left out.
				if (    weaponInfo.RangeDamageHit[0].AtRangeDistanceIncrement > 0.0
					 || !weaponInfo.RangeDamageHit[0].ToHitModifierFormula.Equals(string.Empty) )
				{
					// The format "0.0####" keeps at least one decimal place and rounds to at most
					// five, so 2 becomes "2.0" and 0.123456 becomes "0.12346".
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space At Range Distance Increment") + weaponInfo.RangeDamageHit[0].AtRangeDistanceIncrement.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space Min Damage At Range") + weaponInfo.RangeDamageHit[0].MinDamageAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space Max Damage At Range") + weaponInfo.RangeDamageHit[0].MaxDamageAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space To Hit Modifier At Range") + weaponInfo.RangeDamageHit[0].ToHitModifierAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space Min Damage Modifier Formula") + weaponInfo.RangeDamageHit[0].MinDamageModifierFormula );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space Max Damage Modifier Formula") + weaponInfo.RangeDamageHit[0].MaxDamageModifierFormula );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space To Hit Modifier Formula") + weaponInfo.RangeDamageHit[0].ToHitModifierFormula );
				}

				if (    weaponInfo.RangeDamageHit[1].AtRangeDistanceIncrement > 0.0
					 || !weaponInfo.RangeDamageHit[1].ToHitModifierFormula.Equals(string.Empty) )
				{
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground At Range Distance Increment") + weaponInfo.RangeDamageHit[1].AtRangeDistanceIncrement.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground Min Damage At Range") + weaponInfo.RangeDamageHit[1].MinDamageAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground Max Damage At Range") + weaponInfo.RangeDamageHit[1].MaxDamageAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground To Hit Modifier At Range") + weaponInfo.RangeDamageHit[1].ToHitModifierAtRange.ToString("0.0####") );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground Min Damage Modifier Formula") + weaponInfo.RangeDamageHit[1].MinDamageModifierFormula );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground Max Damage Modifier Formula") + weaponInfo.RangeDamageHit[1].MaxDamageModifierFormula );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground To Hit Modifier Formula") + weaponInfo.RangeDamageHit[1].ToHitModifierFormula );
				}

				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Reload Rate MS Formula") + weaponInfo.ReloadRateMSFormula );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Display Type") + weaponInfo.DisplayType );

				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Space Display Effect Name") + weaponInfo.SpaceDisplayEffectName );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Ground Display Effect Name") + weaponInfo.GroundDisplayEffectName );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Explosion Effect Name") + weaponInfo.ExplosionEffectName );
				ModData.WriteLine( sw, ModData.GetKeyString("Weapon Sound Effect Name") + weaponInfo.SoundEffectName );

				// Write uses the same beam, bolt, seeker order as Validate but tests for positive
				// values, so a negative beam duration falls through to the bolt and seeker checks.
				// Only one of the three blocks is ever written.
				if ( weaponInfo.BeamDuration > 0.0 )
				{
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Beam Burn Color") + weaponInfo.BeamBurnColor.R + ", " + weaponInfo.BeamBurnColor.G + ", " + weaponInfo.BeamBurnColor.B );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Beam Duration") + weaponInfo.BeamDuration );
					// A beam speed of zero or less is left out of the file instead of being
					// written as "0.0".
					if ( weaponInfo.BeamSpeed > 0.0 )
					{
						ModData.WriteLine( sw, ModData.GetKeyString("Weapon Beam Speed") + weaponInfo.BeamSpeed.ToString("0.0####") );
					}
				}
				else if ( weaponInfo.BoltSpeed > 0.0 )
				{
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Bolt Speed") + weaponInfo.BoltSpeed.ToString("0.0####") );
				}
				else if ( weaponInfo.SeekerSpeedFormula != string.Empty )
				{
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Seeker Speed Formula") + weaponInfo.SeekerSpeedFormula );
					// The turn rate is optional in output; zero or negative values are left out,
					// while both remaining seeker formulas are always written in this branch.
					if ( weaponInfo.SeekerTurnRate > 0.0 )
					{
						ModData.WriteLine( sw, ModData.GetKeyString("Weapon Seeker Turn Rate") + weaponInfo.SeekerTurnRate.ToString("0.0####") );
					}
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Seeker Tonnage Structure Formula") + weaponInfo.SeekerTonnageStructureFormula );
					ModData.WriteLine( sw, ModData.GetKeyString("Weapon Seeker Defense Modifier Formula") + weaponInfo.SeekerDefenseModifierFormula );
				}
			}
		}


		/// <summary>
		/// NUMBER_OF_FIRING_TYPES follows the real kinds as a count, equal to 4.
		/// </summary>
		public enum FiringType
		{
			NONE,
			BEAM,
			BOLT,
			SEEKER,

			NUMBER_OF_FIRING_TYPES
		}


		/// <summary>
		/// Derives the firing kind only from the Type and DeliveryType strings, using exact
		/// case-sensitive matches, and does not look at the beam, bolt or seeker fields. For
		/// example, Type "Seeking" with DeliveryType "Energy Beam" gives NONE, and
		/// "Warhead"/"Warhead" gives BEAM.
		/// </summary>
		public FiringType GetFiringType()
		{
			if ( Type.Equals("Direct Fire") || Type.Equals("Point-Defense") )
			{
				if ( DeliveryType.Equals("Energy Beam") )
				{
					return FiringType.BEAM;
				}

				if ( DeliveryType.Equals("Energy Bolt") || DeliveryType.Equals("Missile") || DeliveryType.Equals("Projectile") )
				{
					return FiringType.BOLT;
				}
			}
			else if ( Type.Equals("Seeking") )
			{
				if ( DeliveryType.Equals("Missile") )
				{
					return FiringType.SEEKER;
				}
			}
			else if ( Type.Equals("Warhead") && DeliveryType.Equals("Warhead") )
			{
				return FiringType.BEAM;
			}

			return FiringType.NONE;
		}


		/// <summary>
		/// Builds a new record from the constructor and copies each field. The target list gets a
		/// new ArrayList holding the same entries, and each domain slot is replaced by that slot's
		/// own Clone. Strings and the Color struct are assigned directly.
		/// </summary>
		public WeaponInfo Clone()
		{
			WeaponInfo	weaponInfo = new WeaponInfo();

			weaponInfo.m_type = m_type;
			weaponInfo.m_deliveryType = m_deliveryType;

			for ( int i = 0; i < m_targetTypeList.Count; ++i )
			{
				weaponInfo.m_targetTypeList.Add( m_targetTypeList[i] );
			}

			weaponInfo.m_damageTypeFormula = m_damageTypeFormula;

			for ( int i = 0; i < (int)Component.WeaponDomain.NUM_WEAPON_DOMAINS; ++i )
			{
				weaponInfo.m_rangeDamageHit[i] = m_rangeDamageHit[i].Clone();
			}

			weaponInfo.m_reloadRateMSFormula = m_reloadRateMSFormula;
			weaponInfo.m_reloadRateMSFormula = m_reloadRateMSFormula;
			weaponInfo.m_displayType = m_displayType;

			weaponInfo.m_spaceDisplayEffectName = m_spaceDisplayEffectName;
			weaponInfo.m_groundDisplayEffectName = m_groundDisplayEffectName;
			weaponInfo.m_explosionEffectName = m_explosionEffectName;
			weaponInfo.m_soundEffectName = m_soundEffectName;

			weaponInfo.m_boltSpeed = m_boltSpeed;
			weaponInfo.m_beamBurnColor = m_beamBurnColor;
			weaponInfo.m_beamDuration = m_beamDuration;
			weaponInfo.m_beamSpeed = m_beamSpeed;

			weaponInfo.m_seekerSpeedFormula = m_seekerSpeedFormula;
			weaponInfo.m_seekerTurnRate = m_seekerTurnRate;
			weaponInfo.m_seekerTonnageStructureFormula = m_seekerTonnageStructureFormula;
			weaponInfo.m_seekerDefenseModifierFormula = m_seekerDefenseModifierFormula;

			return weaponInfo;
		}


		/// <summary>
		/// Returns true when any of the domain's three modifier formulas is non-empty; the numeric
		/// range values are not considered. For example, a distance increment of 3.0 with all
		/// formulas empty gives false here, although Write still emits that domain's block.
		/// </summary>
		public bool IsInWeaponDomain( Component.WeaponDomain domain )
		{
			if (    !RangeDamageHit[ (int)domain ].ToHitModifierFormula.Equals(string.Empty)
				 || !RangeDamageHit[ (int)domain ].MinDamageModifierFormula.Equals(string.Empty)
				 || !RangeDamageHit[ (int)domain ].MaxDamageModifierFormula.Equals(string.Empty) )
			{
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}

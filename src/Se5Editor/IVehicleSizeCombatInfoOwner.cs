/*
 * Declares a read-only int section value and an untyped ArrayList of size-combat entries.
 */
using System.Collections;
namespace Se5Editor;
public interface IVehicleSizeCombatInfoOwner
{
	int VALIDATE_SECTION_VEHICLE_SIZE_COMBAT_INFO { get; }

	ArrayList VehicleSizeCombatInfoList { get; }
}

/*
 * Declares a read-only int section value and an untyped ArrayList of size-class entries.
 */
using System.Collections;
namespace Se5Editor;
public interface IVehicleSizeClassInfoOwner
{
	int VALIDATE_SECTION_VEHICLE_SIZE_CLASS_INFO { get; }

	ArrayList VehicleSizeClassInfoList { get; }
}

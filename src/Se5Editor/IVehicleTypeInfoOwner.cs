/*
 * Declares a read-only int section value and an untyped ArrayList of vehicle types.
 */
using System.Collections;
namespace Se5Editor;
public interface IVehicleTypeInfoOwner
{
	int VALIDATE_SECTION_VEHICLE_TYPE_INFO { get; }

	ArrayList VehicleTypes { get; }
}

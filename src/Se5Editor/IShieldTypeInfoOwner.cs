/*
 * Declares a read-only int section value and an untyped ArrayList of shield types.
 */
using System.Collections;
namespace Se5Editor;
public interface IShieldTypeInfoOwner
{
	int VALIDATE_SECTION_SHIELD_TYPE_INFO { get; }

	ArrayList ShieldTypes { get; }
}

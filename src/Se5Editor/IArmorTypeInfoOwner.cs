/*
 * Declares a read-only int section value and an untyped ArrayList of armor types.
 */
using System.Collections;
namespace Se5Editor;
public interface IArmorTypeInfoOwner
{
	int VALIDATE_SECTION_ARMOR_TYPE_INFO { get; }

	ArrayList ArmorTypes { get; }
}

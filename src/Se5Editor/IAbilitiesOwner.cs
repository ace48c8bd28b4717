/*
 * Declares a read-only int section value and an untyped ArrayList of abilities.
 */
using System.Collections;
namespace Se5Editor;
public interface IAbilitiesOwner
{
	int VALIDATE_SECTION_ABILITIES { get; }

	ArrayList Abilities { get; }
}

/*
 * Declares a read-only int section value and an untyped ArrayList of special effects.
 */
using System.Collections;
namespace Se5Editor;
public interface ISpecialEffectInfoOwner
{
	int VALIDATE_SECTION_SPECIAL_EFFECT_INFO { get; }

	ArrayList SpecialEffects { get; }
}

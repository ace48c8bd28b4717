/*
 * Exposes a name, a type string and an untyped Hashtable of dependencies, all read-only.
 */
using System.Collections;
namespace Se5Editor;
public interface IUnlockable
{
	string Name { get; }
	string UnlockableType { get; }
	Hashtable Dependencies { get; }
}

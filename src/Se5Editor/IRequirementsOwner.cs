using System.Collections;
namespace Se5Editor;
/// <summary>
/// Requirements carries the raw entries; RequirementsEvaluation holds one list per group.
/// </summary>
public interface IRequirementsOwner
{
	int VALIDATE_SECTION_REQUIREMENTS { get; }

	ArrayList[] RequirementsEvaluation { get; }

	ArrayList Requirements { get; }
}

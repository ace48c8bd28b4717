using System.Collections;
namespace Se5Editor;
/// <summary>
/// Requirements holds the Requirement entries; RequirementsEvaluation holds one token list per
/// evaluation (Availability, Allows Placement, Allows Usage).
/// </summary>
public interface IRequirementsOwner
{
	int VALIDATE_SECTION_REQUIREMENTS { get; }

	ArrayList[] RequirementsEvaluation { get; }

	ArrayList Requirements { get; }
}

/*
 * Declares an empty class; only its type can be referenced.
 */
namespace EvviRel.BranchAuthorityManagement.Localization;

public class BranchAuthorityManagementResource
{
}

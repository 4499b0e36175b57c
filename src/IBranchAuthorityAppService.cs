/*
 * Declares the branch authority contract; the create input reuses the read DTO's branch list and
 * default branch, and adds the owning user's id.
 */
namespace EvviRel.BranchAuthorityManagement;

public interface IBranchAuthorityAppService
{
    Task CreateUserBranchAuthoritiesAsync(CreateUserAuthorityBranchConfigurationDto input);

    Task<UserBranchAuthoritiesDto> GetUserBranchAuthoritiesAsync(Guid userId);

    Task<bool> IsDefaultBranchAsync(Guid branchId);
}

public class UserBranchAuthoritiesDto
{
    public List<Guid> BranchIds { get; set; } = new();

    public Guid? DefaultBranchId { get; set; }
}

public class CreateUserAuthorityBranchConfigurationDto : UserBranchAuthoritiesDto
{
    public Guid UserId { get; set; }
}

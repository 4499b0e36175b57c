/*
 * Keeps each user's branch list and default branch in an in-memory concurrent dictionary, shared
 * by all requests for the life of the process because the service is a singleton. Creating again
 * for the same user replaces the earlier entry. Reading an unknown user yields a new empty DTO.
 */
using System.Collections.Concurrent;
using System.Security.Claims;
using Volo.Abp.DependencyInjection;

namespace EvviRel.BranchAuthorityManagement;

public class BranchAuthorityAppService : IBranchAuthorityAppService, ISingletonDependency
{
    private ConcurrentDictionary<Guid, UserBranchAuthoritiesDto> UserBranchAuthorities = new();

    private IHttpContextAccessor HttpContextAccessor;

    public BranchAuthorityAppService(IHttpContextAccessor httpContextAccessor)
    {
        HttpContextAccessor = httpContextAccessor;
    }

    public Task CreateUserBranchAuthoritiesAsync(CreateUserAuthorityBranchConfigurationDto input)
    {
        UserBranchAuthorities[input.UserId] = input;
        return Task.CompletedTask;
    }

    public Task<UserBranchAuthoritiesDto> GetUserBranchAuthoritiesAsync(Guid userId)
    {
        return Task.FromResult(UserBranchAuthorities.GetValueOrDefault(userId) ?? new UserBranchAuthoritiesDto());
    }

    public Task<bool> IsDefaultBranchAsync(Guid branchId)
    {
        var userId = Guid.Parse(HttpContextAccessor.HttpContext.User.FindFirstValue(ClaimTypes.NameIdentifier));
        // An unknown user gives null here, which never equals a Guid, so the answer is false.
        return Task.FromResult(UserBranchAuthorities.GetValueOrDefault(userId)?.DefaultBranchId == branchId);
    }
}

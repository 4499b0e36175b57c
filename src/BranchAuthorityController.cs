/*
 * Exposes branch authority operations as versioned HTTP endpoints under
 * api/BranchAuthorityManagement/BranchAuthority. The controller implements the same application
 * service interface that it receives through its constructor. Each action passes its argument
 * unchanged to that injected service and returns the service's result.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Volo.Abp;

namespace EvviRel.BranchAuthorityManagement;

[Authorize]
[Area("branchAuthorityManagement")]
[RemoteService(Name = "BranchAuthorityManagement")]
[Route("api/BranchAuthorityManagement/BranchAuthority")]
[ApiVersion("1.0")]
public class BranchAuthorityController : BranchAuthorityManagementController, IBranchAuthorityAppService
{
    private IBranchAuthorityAppService BranchAuthorityAppService;

    public BranchAuthorityController(IBranchAuthorityAppService branchAuthorityAppService)
    {
        BranchAuthorityAppService = branchAuthorityAppService;
    }

    /// <summary>
    /// Creating and reading a user's branch authorities both need the named EditUserBranchAuthority
    /// policy on top of the class-level sign-in requirement.
    /// </summary>
    [Authorize("BranchAuthorityManagement.EditUserBranchAuthority")]
    [HttpPost("CreateUserBranchAuthorities")]
    public async Task CreateUserBranchAuthoritiesAsync(CreateUserAuthorityBranchConfigurationDto input)
    {
        await BranchAuthorityAppService.CreateUserBranchAuthoritiesAsync(input);
    }

    [Authorize("BranchAuthorityManagement.EditUserBranchAuthority")]
    [HttpGet("GetUserBranchAuthorities")]
    public async Task<UserBranchAuthoritiesDto> GetUserBranchAuthoritiesAsync(Guid userId)
    {
        return await BranchAuthorityAppService.GetUserBranchAuthoritiesAsync(userId);
    }

    /// <summary>
    /// Any signed-in user may call this action, because it names no policy.
    /// </summary>
    [Authorize]
    [HttpGet("IsDefaultBranch")]
    public async Task<bool> IsDefaultBranchAsync(Guid branchId)
    {
        return await BranchAuthorityAppService.IsDefaultBranchAsync(branchId);
    }
}

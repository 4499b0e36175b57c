/*
 * Registers an authorization policy, named after the edit permission, that only a user with a
 * "permission" claim of exactly that value meets. Also registers the HTTP context accessor that
 * BranchAuthorityAppService uses to read the current user's claims.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace EvviRel.BranchAuthorityManagement;

public class BranchAuthorityManagementApplicationContractsModule : AbpModule
{
    private const string EditUserBranchAuthority = "BranchAuthorityManagement.EditUserBranchAuthority";

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // A user holds a permission through a "permission" claim that names it.
        context.Services.AddAuthorizationBuilder()
            .AddPolicy(EditUserBranchAuthority, policy => policy.RequireClaim("permission", EditUserBranchAuthority));
        context.Services.AddHttpContextAccessor();
    }
}

/*
 * Registers this module with ABP so that its controllers are found and its text can fall back to
 * shared UI strings. PreConfigureServices adds this assembly as an MVC application part, unless it
 * is already present, so that MVC discovers the controllers in it. ConfigureServices then makes
 * the module's localization resource inherit the entries of AbpUiResource.
 */
using EvviRel.BranchAuthorityManagement.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace EvviRel.BranchAuthorityManagement;

[DependsOn(
    typeof(BranchAuthorityManagementApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class BranchAuthorityManagementHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(BranchAuthorityManagementHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources.Get<BranchAuthorityManagementResource>().AddBaseTypes(typeof(AbpUiResource));
        });
    }
}

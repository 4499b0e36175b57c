/*
 * Sets the module's localization resource for every derived controller, so their inherited
 * localizer resolves text from it.
 */
using EvviRel.BranchAuthorityManagement.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace EvviRel.BranchAuthorityManagement;

/* Inherit your controllers from this class.
 */
public abstract class BranchAuthorityManagementController : AbpControllerBase
{
    protected BranchAuthorityManagementController()
    {
        LocalizationResource = typeof(BranchAuthorityManagementResource);
    }
}

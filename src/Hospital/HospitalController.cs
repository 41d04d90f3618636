/*
 * Base controller for the Hospital module that makes localized text resolve against
 * HospitalResource.
 */
using QuaviNia.XTime.Hospital.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace QuaviNia.XTime.Hospital;

public abstract class HospitalController : AbpControllerBase
{
    protected HospitalController()
    {
        LocalizationResource = typeof(HospitalResource);
    }
}

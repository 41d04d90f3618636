/*
 * Registers the hospital localization resource with ABP's localization options when the module
 * configures its services.
 */
using QuaviNia.XTime.Hospital.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Hospital;

public class HospitalApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources.Add<HospitalResource>();
        });
    }
}

/*
 * Wires the Hospital HTTP API into ABP. Before services are built, it adds this assembly as an MVC
 * application part so its controllers are discovered. It also makes the Hospital localization
 * resource inherit texts from the ABP UI resource.
 */
using QuaviNia.XTime.Hospital.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.AspNetCore.Mvc;

namespace QuaviNia.XTime.Hospital;

[DependsOn(typeof(HospitalApplicationContractsModule),typeof(AbpAspNetCoreMvcModule))]
public class HospitalHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // IfNotExists prevents a repeated registration of the same assembly from adding its
            // controllers twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(HospitalHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<HospitalResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}

// Stand-in for ABP's MVC package (not served here), with the members this module calls.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

/// <summary>
/// Only the localization resource type is kept here. ABP's controller base also provides members
/// such as CurrentUser, ObjectMapper and a localizer, which this stub lacks.
/// </summary>
public abstract class AbpControllerBase : ControllerBase
{
    protected Type? LocalizationResource { get; set; }
}

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.ExecutePreConfiguredActions(
            context.Services.AddControllers(options => options.Conventions.Add(new BodyParameterConvention())));
    }
}

// Objects posted or put bind from the JSON body, as in ABP.
public class BodyParameterConvention : IActionModelConvention
{
    public void Apply(ActionModel action)
    {
        var hasBody = action.Attributes.Any(attribute => attribute is HttpPostAttribute or HttpPutAttribute);
        foreach (var parameter in action.Parameters.Where(parameter => hasBody && parameter.ParameterType.IsClass))
        {
            parameter.BindingInfo = new BindingInfo { BindingSource = BindingSource.Body };
        }
    }
}

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (!mvcBuilder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name))
        {
            mvcBuilder.AddApplicationPart(assembly);
        }
    }
}

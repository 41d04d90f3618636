// Stand-in for ABP's localization packages, not served here: resources kept with their base types.
namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Unlike ABP, whose Add returns the resource for chaining, this stub's Add returns
        /// nothing.
        /// </summary>
        public void Add<TResource>()
        {
            Add(typeof(TResource), new LocalizationResource());
        }

        public LocalizationResource Get<TResource>()
        {
            return this[typeof(TResource)];
        }
    }

    public class LocalizationResource
    {
        public List<Type> BaseResourceTypes { get; } = [];

        public void AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
        }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource;
}

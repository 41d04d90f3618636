/*
 * Answers the sample call with the number of hospitals currently held in the shared store,
 * returned as an already-finished task.
 */
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Hospital.Samples;

public class SampleAppService : ISampleAppService, ITransientDependency
{
    private readonly HospitalStore _hospitalStore;

    public SampleAppService(HospitalStore hospitalStore)
    {
        _hospitalStore = hospitalStore;
    }

    public Task<SampleDto> GetAsync()
    {
        return Task.FromResult(new SampleDto { Value = _hospitalStore.Hospitals.Count });
    }
}

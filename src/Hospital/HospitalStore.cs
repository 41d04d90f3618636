using System.Collections.Concurrent;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Hospital;

/// <summary>
/// Keeps the hospitals, departments and doctors in memory for as long as the program runs.
/// </summary>
public class HospitalStore : ISingletonDependency
{
    public ConcurrentDictionary<Guid, Hospitals> Hospitals { get; } = new();

    public ConcurrentDictionary<Guid, Departments> Departments { get; } = new();

    public ConcurrentDictionary<Guid, Doctors> Doctors { get; } = new();
}

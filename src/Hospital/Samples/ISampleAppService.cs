/*
 * Declares the sample operation, which takes no input and returns a SampleDto.
 */
namespace QuaviNia.XTime.Hospital.Samples;

public interface ISampleAppService
{
    Task<SampleDto> GetAsync();
}

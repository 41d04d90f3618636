/*
 * Carries one integer, which the sample service fills with the hospital count.
 */
namespace QuaviNia.XTime.Hospital.Samples;

public class SampleDto
{
    public int Value { get; set; }
}

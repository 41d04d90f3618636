/*
 * An empty marker type that identifies the hospital localization resource.
 */
namespace QuaviNia.XTime.Hospital.Localization;

public class HospitalResource;

/*
 * Binds the generic admin service to the hospital types and the store's shared hospital
 * dictionary, registered as a transient service through ABP's marker interface.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Hospital.Admin;

public class HospitalsAdminAppService : AdminAppService<Hospitals, HospitalsDto, HospitalsPageDto,
    HospitalsPageRequestDto, HospitalsCreateDto, HospitalsCreateResponseDto, HospitalsUpdateDto,
    HospitalsUpdateResponseDto, HospitalsDeleteResponseDto>, IHospitalsAdminAppService, ITransientDependency
{
    public HospitalsAdminAppService(HospitalStore hospitalStore) : base(hospitalStore.Hospitals)
    {
    }
}

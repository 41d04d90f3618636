/*
 * Binds the generic admin service to the doctor types and the store's shared doctor dictionary,
 * registered as a transient service through ABP's marker interface.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Hospital.Admin;

public class DoctorsAdminAppService : AdminAppService<Doctors, DoctorsDto, DoctorsPageDto,
    DoctorsPageRequestDto, DoctorsCreateDto, DoctorsCreateResponseDto, DoctorsUpdateDto,
    DoctorsUpdateResponseDto, DoctorsDeleteResponseDto>, IDoctorsAdminAppService, ITransientDependency
{
    public DoctorsAdminAppService(HospitalStore hospitalStore) : base(hospitalStore.Doctors)
    {
    }
}

/*
 * Binds the generic admin service to the department types and the store's shared department
 * dictionary, registered as a transient service through ABP's marker interface.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Hospital.Admin;

public class DepartmentsAdminAppService : AdminAppService<Departments, DepartmentsDto, DepartmentsPageDto,
    DepartmentsPageRequestDto, DepartmentsCreateDto, DepartmentsCreateResponseDto, DepartmentsUpdateDto,
    DepartmentsUpdateResponseDto, DepartmentsDeleteResponseDto>, IDepartmentsAdminAppService, ITransientDependency
{
    public DepartmentsAdminAppService(HospitalStore hospitalStore) : base(hospitalStore.Departments)
    {
    }
}

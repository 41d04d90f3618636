/*
 * Declares the department admin operations that the generic admin service implements. Create and
 * update results use a nullable payload type, matching what the shared Save helper returns.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Hospital;

public interface IDepartmentsAdminAppService
{
    Task<ResponseData<DepartmentsDto>> GetAsync(Guid id);

    Task<ResponseData<PagedResultDto<DepartmentsPageDto>>> GetPageAsync(DepartmentsPageRequestDto input);

    Task<ResponseData<DepartmentsCreateResponseDto?>> InsertAsync(DepartmentsCreateDto input);

    Task<ResponseData<DepartmentsUpdateResponseDto?>> UpdateAsync(Guid id, DepartmentsUpdateDto input);

    Task<ResponseData<DepartmentsDeleteResponseDto>> DeleteAsync(Guid id);
}

/*
 * Declares the hospital admin operations that the generic admin service implements. Create and
 * update results use a nullable payload type, matching what Save returns.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Hospital;

public interface IHospitalsAdminAppService
{
    Task<ResponseData<HospitalsDto>> GetAsync(Guid id);

    Task<ResponseData<PagedResultDto<HospitalsPageDto>>> GetPageAsync(HospitalsPageRequestDto input);

    Task<ResponseData<HospitalsCreateResponseDto?>> InsertAsync(HospitalsCreateDto input);

    Task<ResponseData<HospitalsUpdateResponseDto?>> UpdateAsync(Guid id, HospitalsUpdateDto input);

    Task<ResponseData<HospitalsDeleteResponseDto>> DeleteAsync(Guid id);
}

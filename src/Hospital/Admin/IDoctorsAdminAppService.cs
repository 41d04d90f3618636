/*
 * Declares the doctor admin operations that the generic admin service implements. Create and
 * update results use a nullable payload type, matching what Save returns.
 */
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Hospital;

public interface IDoctorsAdminAppService
{
    Task<ResponseData<DoctorsDto>> GetAsync(Guid id);

    Task<ResponseData<PagedResultDto<DoctorsPageDto>>> GetPageAsync(DoctorsPageRequestDto input);

    Task<ResponseData<DoctorsCreateResponseDto?>> InsertAsync(DoctorsCreateDto input);

    Task<ResponseData<DoctorsUpdateResponseDto?>> UpdateAsync(Guid id, DoctorsUpdateDto input);

    Task<ResponseData<DoctorsDeleteResponseDto>> DeleteAsync(Guid id);
}

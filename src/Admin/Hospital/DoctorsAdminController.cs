/*
 * Exposes admin read, paging, create, update and delete of doctor records at
 * api/admin/hospital-doctors, forwarding every action unchanged to the injected
 * IDoctorsAdminAppService and returning its ResponseData-wrapped result as is. Every action needs
 * the class-level Hospital.Admin.Doctors policy, and create, update and delete each add their own
 * narrower policy, so a caller must satisfy both.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using QuaviNia.XTime.Hospital;
using QuaviNia.XTime.Hospital.Admin.Dtos;

namespace QuaviNia.XTime.Admin.Hospital;

[RemoteService(Name = "Hospital")]
[Area("hospital")]
[Route("api/admin/hospital-doctors")]
[Authorize("Hospital.Admin.Doctors")]
public class DoctorsAdminController
{
    /// <summary>
    /// Set once by the constructor and used by every action; the controller holds no other state.
    /// </summary>
    protected readonly IDoctorsAdminAppService _hospitalDoctorsAdminAppService;

    public DoctorsAdminController(
        IDoctorsAdminAppService hospitalDoctorsAdminAppService)
    {
        _hospitalDoctorsAdminAppService = hospitalDoctorsAdminAppService;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual async Task<ResponseData<DoctorsDto>> GetAsync(Guid id)
    {
        return await _hospitalDoctorsAdminAppService.GetAsync(id).ConfigureAwait(false);
    }

    /// <summary>
    /// Routing ranks the literal "page" segment above the "{id}" template, so GET .../page reaches
    /// this action rather than GetAsync.
    /// </summary>
    [HttpGet]
    [Route("page")]
    public virtual async Task<ResponseData<PagedResultDto<DoctorsPageDto>>> GetPageAsync(
        DoctorsPageRequestDto input)
    {
        return await _hospitalDoctorsAdminAppService.GetPageAsync(input).ConfigureAwait(false);
    }

    [HttpPost]
    [Authorize("Hospital.Admin.Doctors.Create")]
    public virtual async Task<ResponseData<DoctorsCreateResponseDto?>> InsertAsync(
        DoctorsCreateDto input)
    {
        return await _hospitalDoctorsAdminAppService.InsertAsync(input).ConfigureAwait(false);
    }

    [HttpPut]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Doctors.Update")]
    public virtual async Task<ResponseData<DoctorsUpdateResponseDto?>> UpdateAsync(
        Guid id,
        DoctorsUpdateDto input)
    {
        return await _hospitalDoctorsAdminAppService.UpdateAsync(id, input).ConfigureAwait(false);
    }

    [HttpDelete]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Doctors.Delete")]
    public virtual async Task<ResponseData<DoctorsDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return await _hospitalDoctorsAdminAppService.DeleteAsync(id).ConfigureAwait(false);
    }
}

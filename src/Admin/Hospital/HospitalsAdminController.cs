/*
 * Provides the admin HTTP endpoints for hospital records at api/admin/hospitals, each action a
 * thin pass-through to IHospitalsAdminAppService whose ResponseData result is returned as is.
 * Reading and paging need only the class-level Hospital.Admin.Hospitals policy, while inserting,
 * updating and deleting also need the matching action policy.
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
[Route("api/admin/hospitals")]
[Authorize("Hospital.Admin.Hospitals")]
public class HospitalsAdminController
{
    /// <summary>
    /// The field is protected and the actions are virtual, so a subclass can reach the service and
    /// override single endpoints.
    /// </summary>
    protected readonly IHospitalsAdminAppService _hospitalsAdminAppService;

    public HospitalsAdminController(
        IHospitalsAdminAppService hospitalsAdminAppService)
    {
        _hospitalsAdminAppService = hospitalsAdminAppService;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual async Task<ResponseData<HospitalsDto>> GetAsync(Guid id)
    {
        return await _hospitalsAdminAppService.GetAsync(id).ConfigureAwait(false);
    }

    [HttpGet]
    [Route("page")]
    public virtual async Task<ResponseData<PagedResultDto<HospitalsPageDto>>> GetPageAsync(
        HospitalsPageRequestDto input)
    {
        return await _hospitalsAdminAppService.GetPageAsync(input).ConfigureAwait(false);
    }

    [HttpPost]
    [Authorize("Hospital.Admin.Hospitals.Create")]
    public virtual async Task<ResponseData<HospitalsCreateResponseDto?>> InsertAsync(
        HospitalsCreateDto input)
    {
        // The wrapped response type is declared nullable, so callers should allow for a null
        // payload.
        return await _hospitalsAdminAppService.InsertAsync(input).ConfigureAwait(false);
    }

    [HttpPut]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Hospitals.Update")]
    public virtual async Task<ResponseData<HospitalsUpdateResponseDto?>> UpdateAsync(
        Guid id,
        HospitalsUpdateDto input)
    {
        return await _hospitalsAdminAppService.UpdateAsync(id, input).ConfigureAwait(false);
    }

    /// <summary>
    /// DELETE shares the "{id}" template with GET and PUT, and the HTTP verb alone selects which
    /// action runs.
    /// </summary>
    [HttpDelete]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Hospitals.Delete")]
    public virtual async Task<ResponseData<HospitalsDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return await _hospitalsAdminAppService.DeleteAsync(id).ConfigureAwait(false);
    }
}

/*
 * Serves admin read, paging, create, update and delete of hospital departments at
 * api/admin/hospital-departments by passing each request straight to IDepartmentsAdminAppService
 * and returning its ResponseData envelope untouched. The class-level Hospital.Admin.Departments
 * policy guards every action, and the write actions stack a Create, Update or Delete policy on
 * top, both of which must pass.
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
[Route("api/admin/hospital-departments")]
[Authorize("Hospital.Admin.Departments")]
public class HospitalDepartmentsAdminController
{
    protected readonly IDepartmentsAdminAppService _departmentsAdminAppService;

    public HospitalDepartmentsAdminController(
        IDepartmentsAdminAppService departmentsAdminAppService)
    {
        _departmentsAdminAppService = departmentsAdminAppService;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual async Task<ResponseData<DepartmentsDto>> GetAsync(Guid id)
    {
        // ConfigureAwait(false) skips resuming on a captured context, since nothing after the
        // await needs it.
        return await _departmentsAdminAppService.GetAsync(id).ConfigureAwait(false);
    }

    [HttpGet]
    [Route("page")]
    public virtual async Task<ResponseData<PagedResultDto<DepartmentsPageDto>>> GetPageAsync(
        DepartmentsPageRequestDto input)
    {
        return await _departmentsAdminAppService.GetPageAsync(input).ConfigureAwait(false);
    }

    /// <summary>
    /// With no Route attribute this POST binds to the controller's base path, so creation is POST
    /// api/admin/hospital-departments.
    /// </summary>
    [HttpPost]
    [Authorize("Hospital.Admin.Departments.Create")]
    public virtual async Task<ResponseData<DepartmentsCreateResponseDto?>> InsertAsync(
        DepartmentsCreateDto input)
    {
        return await _departmentsAdminAppService.InsertAsync(input).ConfigureAwait(false);
    }

    [HttpPut]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Departments.Update")]
    public virtual async Task<ResponseData<DepartmentsUpdateResponseDto?>> UpdateAsync(
        Guid id,
        DepartmentsUpdateDto input)
    {
        // The id from the URL is passed separately from the input, and the service uses it to pick
        // the department that is changed.
        return await _departmentsAdminAppService.UpdateAsync(id, input).ConfigureAwait(false);
    }

    [HttpDelete]
    [Route("{id}")]
    [Authorize("Hospital.Admin.Departments.Delete")]
    public virtual async Task<ResponseData<DepartmentsDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return await _departmentsAdminAppService.DeleteAsync(id).ConfigureAwait(false);
    }
}

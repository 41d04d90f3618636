/*
 * Shows the module's controller pattern: SampleController implements ISampleAppService itself yet
 * delegates to the injected implementation, exposing an open GET and an authorized one.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;

namespace QuaviNia.XTime.Hospital.Samples;

[RemoteService(Name = "Hospital")]
[Area("hospital")]
[Route("api/Hospital/sample")]
public class SampleController : HospitalController, ISampleAppService
{
    private readonly ISampleAppService _sampleAppService;

    public SampleController(ISampleAppService sampleAppService)
    {
        _sampleAppService = sampleAppService;
    }

    [HttpGet]
    public async Task<SampleDto> GetAsync()
    {
        return await _sampleAppService.GetAsync().ConfigureAwait(false);
    }

    [Authorize]
    [HttpGet]
    [Route("authorized")]
    public async Task<SampleDto> GetAuthorizedAsync()
    {
        // Calls the same service method as the open endpoint, and the only difference is the
        // [Authorize] check, which requires a signed-in user.
        return await _sampleAppService.GetAsync().ConfigureAwait(false);
    }
}

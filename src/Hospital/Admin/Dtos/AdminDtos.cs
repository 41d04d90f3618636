/*
 * Defines the request and response shapes for the admin services: a named DTO carrying an id, a
 * bare name for create and update input, and paging input with a default size of 10 and an
 * optional name filter. Each entity gets eight empty subclasses, so every type slot of the generic
 * admin service has its own type.
 */
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Hospital.Admin.Dtos;

public class NamedEntityDto : EntityDto<Guid>
{
    public string Name { get; set; } = string.Empty;
}

public class NamedCreateDto
{
    public string Name { get; set; } = string.Empty;
}

public class PageRequestDto
{
    /// <summary>
    /// The index is 1-based, and the admin service treats anything below 1 as the first page.
    /// </summary>
    public int PageIndex { get; set; } = 1;

    public int PageSize { get; set; } = 10;

    /// <summary>
    /// Null means no filter.
    /// </summary>
    public string? Name { get; set; }
}

public class HospitalsDto : NamedEntityDto;
public class HospitalsPageDto : NamedEntityDto;
public class HospitalsPageRequestDto : PageRequestDto;
public class HospitalsCreateDto : NamedCreateDto;
public class HospitalsUpdateDto : NamedCreateDto;
public class HospitalsCreateResponseDto : EntityDto<Guid>;
public class HospitalsUpdateResponseDto : EntityDto<Guid>;
public class HospitalsDeleteResponseDto : EntityDto<Guid>;

public class DepartmentsDto : NamedEntityDto;
public class DepartmentsPageDto : NamedEntityDto;
public class DepartmentsPageRequestDto : PageRequestDto;
public class DepartmentsCreateDto : NamedCreateDto;
public class DepartmentsUpdateDto : NamedCreateDto;
public class DepartmentsCreateResponseDto : EntityDto<Guid>;
public class DepartmentsUpdateResponseDto : EntityDto<Guid>;
public class DepartmentsDeleteResponseDto : EntityDto<Guid>;

public class DoctorsDto : NamedEntityDto;
public class DoctorsPageDto : NamedEntityDto;
public class DoctorsPageRequestDto : PageRequestDto;
public class DoctorsCreateDto : NamedCreateDto;
public class DoctorsUpdateDto : NamedCreateDto;
public class DoctorsCreateResponseDto : EntityDto<Guid>;
public class DoctorsUpdateResponseDto : EntityDto<Guid>;
public class DoctorsDeleteResponseDto : EntityDto<Guid>;

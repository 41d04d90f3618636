/*
 * Serves create, read, page, update and delete for one kind of named entity directly on a
 * concurrent dictionary handed in by a subclass, so services built over the same dictionary share
 * data. Results come wrapped in ResponseData inside already-finished tasks. Unknown ids and blank
 * names yield failed responses, not exceptions. Insert and update both go through Save, which
 * checks the name before adding or renaming.
 */
using System.Collections.Concurrent;
using QuaviNia.XTime.Hospital.Admin.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.Hospital.Admin;

public abstract class AdminAppService<TEntity, TDto, TPageDto, TPageRequestDto, TCreateDto, TCreateResponseDto,
    TUpdateDto, TUpdateResponseDto, TDeleteResponseDto>
    where TEntity : NamedEntity, new()
    where TDto : NamedEntityDto, new()
    where TPageDto : NamedEntityDto, new()
    where TPageRequestDto : PageRequestDto
    where TCreateDto : NamedCreateDto
    where TCreateResponseDto : EntityDto<Guid>, new()
    where TUpdateDto : NamedCreateDto
    where TUpdateResponseDto : EntityDto<Guid>, new()
    where TDeleteResponseDto : EntityDto<Guid>, new()
{
    /// <summary>
    /// Built once per closed generic type, so the text names the entity class, e.g. "Doctors not
    /// found." for Doctors.
    /// </summary>
    private static readonly string NotFound = $"{typeof(TEntity).Name} not found.";

    private readonly ConcurrentDictionary<Guid, TEntity> _entities;

    protected AdminAppService(ConcurrentDictionary<Guid, TEntity> entities)
    {
        _entities = entities;
    }

    public Task<ResponseData<TDto>> GetAsync(Guid id)
    {
        return Task.FromResult(_entities.TryGetValue(id, out var entity)
            ? ResponseData<TDto>.Ok(new TDto { Id = entity.Id, Name = entity.Name })
            : ResponseData<TDto>.Fail(NotFound));
    }

    public Task<ResponseData<PagedResultDto<TPageDto>>> GetPageAsync(TPageRequestDto input)
    {
        // The name filter is case-sensitive, and an absent Name matches everything because every
        // string contains the empty string. TotalCount counts all matches, not just the page.
        var matches = _entities.Values.Where(entity => entity.Name.Contains(input.Name ?? ""))
            .OrderBy(entity => entity.Name).ToList();
        var pageSize = Math.Clamp(input.PageSize, 1, 100);
        // A page index below 1 is treated as 1 and the size is clamped to 1..100. For example,
        // PageIndex 2 with PageSize 0 gives size 1 and skips one match.
        var items = matches.Skip((Math.Max(input.PageIndex, 1) - 1) * pageSize).Take(pageSize)
            .Select(entity => new TPageDto { Id = entity.Id, Name = entity.Name }).ToList();
        return Task.FromResult(ResponseData<PagedResultDto<TPageDto>>.Ok(
            new PagedResultDto<TPageDto> { TotalCount = matches.Count, Items = items }));
    }

    public Task<ResponseData<TCreateResponseDto?>> InsertAsync(TCreateDto input)
    {
        return Task.FromResult(Save<TCreateResponseDto>(Guid.NewGuid(), input.Name, true));
    }

    public Task<ResponseData<TUpdateResponseDto?>> UpdateAsync(Guid id, TUpdateDto input)
    {
        return Task.FromResult(Save<TUpdateResponseDto>(id, input.Name, false));
    }

    public Task<ResponseData<TDeleteResponseDto>> DeleteAsync(Guid id)
    {
        return Task.FromResult(_entities.TryRemove(id, out _)
            ? ResponseData<TDeleteResponseDto>.Ok(new TDeleteResponseDto { Id = id })
            : ResponseData<TDeleteResponseDto>.Fail(NotFound));
    }

    private ResponseData<TResponseDto?> Save<TResponseDto>(Guid id, string name, bool isNew)
        where TResponseDto : EntityDto<Guid>, new()
    {
        if (string.IsNullOrWhiteSpace(name))
        {
            return ResponseData<TResponseDto?>.Fail("Name is required.");
        }

        if (isNew)
        {
            _entities[id] = new TEntity { Id = id, Name = name };
        }
        else if (_entities.TryGetValue(id, out var entity))
        {
            // Renames the stored object in place; the dictionary entry itself is not replaced.
            entity.Name = name;
        }
        else
        {
            return ResponseData<TResponseDto?>.Fail(NotFound);
        }

        return ResponseData<TResponseDto?>.Ok(new TResponseDto { Id = id });
    }
}

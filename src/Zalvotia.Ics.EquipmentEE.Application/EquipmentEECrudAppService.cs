/*
 * A generic base that gives an entity type get, create and update endpoints over the DbContext,
 * mapping with IObjectMapper. Subclasses add a route and their list method, and ToPagedResultAsync
 * gives those lists one paging shape.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.EquipmentEE;

// The app services are the HTTP API, at the route that each class names.
[Controller]
public abstract class EquipmentEECrudAppService<TEntity, TDto, TCreateUpdateDto>(EquipmentEEDbContext db, IObjectMapper mapper)
    where TEntity : class
{
    protected EquipmentEEDbContext Db => db;
    protected IObjectMapper ObjectMapper => mapper;

    [HttpGet("{id}")]
    public async Task<TDto> GetAsync(Guid id) => mapper.Map<TEntity, TDto>(await db.FindAsync<TEntity>(id));

    [HttpPost]
    public async Task<TDto> CreateAsync([FromBody] TCreateUpdateDto input)
    {
        // The create DTO has no Id, so EF Core generates the Guid key on Add, and the returned DTO
        // carries it.
        var entity = db.Add(mapper.Map<TCreateUpdateDto, TEntity>(input)).Entity;
        await db.SaveChangesAsync();
        return mapper.Map<TEntity, TDto>(entity);
    }

    [HttpPut("{id}")]
    public async Task<TDto> UpdateAsync(Guid id, [FromBody] TCreateUpdateDto input)
    {
        // Maps onto the tracked entity, so every DTO property overwrites its value, nulls
        // included. For example, a body without groupId clears GroupId.
        var entity = mapper.Map(input, await db.FindAsync<TEntity>(id));
        await db.SaveChangesAsync();
        return mapper.Map<TEntity, TDto>(entity);
    }
}

public static class EquipmentEEQueryableExtensions
{
    /// <summary>
    /// Counts the whole filtered query, then fetches one page. SkipCount 20 with MaxResultCount 10
    /// returns rows 21 to 30 in the query's order, while TotalCount stays the full match count.
    /// </summary>
    public static async Task<PagedResultDto<TDto>> ToPagedResultAsync<TEntity, TDto>(this IQueryable<TEntity> query,
        PagedAndSortedResultRequestDto input, IObjectMapper mapper) => new(await query.CountAsync(),
        mapper.Map<List<TEntity>, List<TDto>>(await query.Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync()));
}

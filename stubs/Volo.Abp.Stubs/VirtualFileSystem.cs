// Stand-ins for ABP's virtual file system and DTO bases; not ABP's code.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = new();
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }
        /// <summary>
        /// ABP also has Sorting and range checks on these counts; this stub has neither.
        /// </summary>
        public int MaxResultCount { get; set; } = 10;
    }

    public class PagedResultDto<T>(long totalCount, IReadOnlyList<T> items)
    {
        public long TotalCount => totalCount;
        public IReadOnlyList<T> Items => items;
    }
}

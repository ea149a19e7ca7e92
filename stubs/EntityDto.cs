// Stand-in for the Seed framework's EntityDto class, which no package registry serves.
namespace VallaLio.Seed.NLayer.Application
{
    /// <summary>
    /// Base of the data transfer objects: it holds their identifier and nothing else.
    /// </summary>
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}

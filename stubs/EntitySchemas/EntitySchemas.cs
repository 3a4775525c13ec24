// Build step, not a product: Mono's System.Data.Entity.dll (Entity Framework 4) ships without the XSD
// schemas that it validates model metadata against. This writes a copy of it that carries them, taken
// from the served EntityFramework package, which embeds the same schemas under the same names.
// Usage: EntitySchemas.exe <Mono's System.Data.Entity.dll> <copy to write>
using System.IO;
using System.Linq;
using Mono.Cecil;

class EntitySchemas
{
    static void Main(string[] args)
    {
        var here = Path.GetDirectoryName(typeof(EntitySchemas).Assembly.Location);
        using (var source = ModuleDefinition.ReadModule(Path.Combine(here, "EntityFramework.dll")))
        using (var module = ModuleDefinition.ReadModule(args[0]))
        {
            foreach (var schema in source.Resources.OfType<EmbeddedResource>().Where(r => r.Name.StartsWith("System.Data.Resources.")))
            {
                module.Resources.Add(new EmbeddedResource(schema.Name, ManifestResourceAttributes.Public, schema.GetResourceData()));
            }
            module.Write(args[1]);
        }
    }
}

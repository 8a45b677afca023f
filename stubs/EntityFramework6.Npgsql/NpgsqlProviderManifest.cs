// Stand-in for the EntityFramework6.Npgsql package, which the registry does not serve: the provider
// manifest, read from NpgsqlProviderManifest.xml, that maps PostgreSQL store types to EDM types and back.
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Xml;

namespace Npgsql
{
    internal class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public NpgsqlProviderManifest()
            : base(XmlReader.Create(typeof(NpgsqlProviderManifest).Assembly.GetManifestResourceStream("NpgsqlProviderManifest.xml")))
        {
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new ProviderIncompatibleException("The Npgsql provider has no " + informationType + ".");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edm = StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name];
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(edm);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        /// <summary>
        /// The one store type of the manifest whose EDM type has the same kind.
        /// </summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            PrimitiveTypeKind kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            string name = StoreTypeNameToEdmPrimitiveType.First(type => type.Value.PrimitiveTypeKind == kind).Key;
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }
    }
}

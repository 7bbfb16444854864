/*
 * Makes two text-to-integer functions usable in LINQ to Entities queries over SQLite. Apply adds
 * their definitions to the store model when Entity Framework builds it, and the static constructor
 * registers matching SQLite scalar functions that do the conversion. Both SQLite functions go
 * through ToInt32, so ConvertToInt32 and CastAsInt give the same result.
 */
using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SQLite;

namespace QuabeRio
{
    /// <summary>
    /// Declares the store functions ConvertToInt32 and CastAsInt of EdmFunctions (text in, integer
    /// out) in the store model, so that LINQ to Entities translates calls to them, and registers
    /// their SQLite implementations.
    /// </summary>
    public class EdmFunctionsConvention : IStoreModelConvention<EntityContainer>
    {
        /// <summary>
        /// Runs once, before the first instance is created, which happens when MapModel adds the
        /// convention, so the functions are registered before the model is used.
        /// </summary>
        static EdmFunctionsConvention()
        {
            SQLiteFunction.RegisterFunction(typeof(ConvertToInt32Function));
            SQLiteFunction.RegisterFunction(typeof(CastAsIntFunction));
        }

        public void Apply(EntityContainer item, DbModel model)
        {
            AddFunction(model, "ConvertToInt32");
            AddFunction(model, "CastAsInt");
        }

        private static void AddFunction(DbModel model, string name)
        {
            // Maps the model's String and Int32 primitive types to the provider's store types, so
            // the signature uses SQLite's own column types.
            EdmType text = model.ProviderManifest.GetStoreType(TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.String))).EdmType;
            EdmType integer = model.ProviderManifest.GetStoreType(TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Int32))).EdmType;
            // IsBuiltIn with no Schema lets the SQL carry the bare function name that the SQLite
            // registration uses; IsComposable lets the call appear inside larger query
            // expressions.
            EdmFunction function = EdmFunction.Create(name, "QuabeRio", DataSpace.SSpace, new EdmFunctionPayload
            {
                IsComposable = true,
                IsBuiltIn = true,
                Schema = null,
                Parameters = new[] { FunctionParameter.Create("s", text, ParameterMode.In) },
                ReturnParameters = new[] { FunctionParameter.Create("result", integer, ParameterMode.ReturnValue) }
            }, null);
            model.StoreModel.AddItem(function);
        }

        /// <summary>
        /// The text as an integer, as Convert.ToInt32 reads it; NULL stays NULL.
        /// </summary>
        private static object ToInt32(object value)
        {
            // For example " 42 " trims to 42. Text that is not an integer throws FormatException
            // and values beyond Int32 throw OverflowException, either of which fails the query.
            return value == null || value is DBNull ? (object)DBNull.Value : Convert.ToInt32(Convert.ToString(value).Trim());
        }

        [SQLiteFunction(Name = "ConvertToInt32", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class ConvertToInt32Function : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return ToInt32(args[0]);
            }
        }

        [SQLiteFunction(Name = "CastAsInt", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class CastAsIntFunction : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return ToInt32(args[0]);
            }
        }
    }
}

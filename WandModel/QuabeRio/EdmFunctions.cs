/*
 * Declares two stubs that DbFunction maps to functions in the QuabeRio model namespace, so Entity
 * Framework translates calls to them inside LINQ to Entities queries; called directly, each throws
 * NotSupportedException.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.EntityClient;
using System;

namespace QuabeRio
{
    public static class EdmFunctions
    {
        [DbFunction("QuabeRio", "ConvertToInt32")]
        public static int ConvertToInt32(string s)
        {
            throw new NotSupportedException("This function is only for L2E query.");
        }

        [DbFunction("QuabeRio", "CastAsInt")]
        public static int CastAsInt(string s)
        {
            throw new NotSupportedException("This function is only for L2E query.");
        }
    }
}

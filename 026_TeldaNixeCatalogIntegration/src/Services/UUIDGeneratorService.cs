/*
 * Returns a new random GUID as a 36-character hyphenated lowercase string.
 */
using System;

namespace TeldaNix.eCatalogIntegration.Services
{
    public class UUIDGeneratorService
    {
        public static string GenerateUUID()
        {
            return Guid.NewGuid().ToString();
        }
    }
}

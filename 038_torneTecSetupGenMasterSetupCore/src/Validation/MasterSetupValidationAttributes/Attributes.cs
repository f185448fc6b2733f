using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using torneTec.SetupGen.MasterSetup.Core.Entities;

namespace torneTec.SetupGen.MasterSetup.Core.Validation.MasterSetupValidationAttributes
{
    /// <summary>
    /// A list property that must hold at least one element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EnsureOneElementAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var list = value as IList;
            return list != null && list.Count > 0;
        }
    }

    /// <summary>
    /// The product set definitions must not form a dependency chain that leads back to a set
    /// (UniqueProductSetName -> ProductSetDependencies -> ... -> the same set).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EnsureNoRecursiveProductSetDependenciesAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var sets = value as IEnumerable<DsProductSet>;
            if (sets == null)
            {
                return true;
            }

            Dictionary<string, List<string>> dependencies = new Dictionary<string, List<string>>();
            foreach (DsProductSet set in sets)
            {
                dependencies[set.UniqueProductSetName ?? string.Empty] = set.ProductSetDependencies ?? new List<string>();
            }

            foreach (string start in dependencies.Keys)
            {
                if (LeadsTo(start, start, dependencies, new HashSet<string>()))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool LeadsTo(string current, string target, Dictionary<string, List<string>> dependencies, HashSet<string> visited)
        {
            if (!visited.Add(current) || !dependencies.TryGetValue(current, out List<string> next))
            {
                return false;
            }

            foreach (string dependency in next)
            {
                if (dependency == target || LeadsTo(dependency, target, dependencies, visited))
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// The Compatibility level of a DVD configuration: empty (no requirement) or the level this
    /// master setup reads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsCompatibilityMatchAttribute : ValidationAttribute
    {
        /// <summary>Compatibility level of the DVD configuration format this application reads.</summary>
        public const string SupportedCompatibility = "1";

        public override bool IsValid(object value)
        {
            string text = value as string;
            return string.IsNullOrEmpty(text) || text.Trim() == SupportedCompatibility;
        }
    }

    /// <summary>
    /// A name that can serve as a single folder name (not empty, no invalid file name characters).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsValidFolderNameAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            string text = value as string;
            return !string.IsNullOrWhiteSpace(text) && text.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && text.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) < 0;
        }
    }

    /// <summary>
    /// Null (not given) or a string with at least one non-whitespace character.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsNotEmptyOrWhiteSpaceAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value == null || !string.IsNullOrWhiteSpace(value as string);
        }
    }

    /// <summary>
    /// A string that parses as an integer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsValidIntStringAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return int.TryParse(value as string, out _);
        }
    }

    /// <summary>
    /// A product code GUID whose last hex digit is zero (the digit counts the product instances).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsValidGuidDigitZeroAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value is Guid guid && guid.ToString("N").EndsWith("0");
        }
    }

    /// <summary>
    /// The MSI platform: "x86" or "x64".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsValidMsiPlatformValueAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            string text = value as string;
            return text == "x86" || text == "x64";
        }
    }
}

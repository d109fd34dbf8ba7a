using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTix.CD.DSL.Models
{
    /// <summary>
    /// Finds the dictionary steps in the loaded assemblies that a model has not had yet.
    /// </summary>
    public static class StepLocator
    {
        /// <summary>
        /// One new instance of each step class, ZenreTix first and every dictionary in step order,
        /// as the dependency checker wants them; a step whose tables come from another dictionary
        /// is postponed by the upgrade until they are there. With UpgradeReleaseOnly, a dictionary
        /// stops at its first step that is not released.
        /// </summary>
        public static IEnumerable<DictionaryStep> FindAllSteps(V1.DatabaseModel.DatabaseModel model, UpgradeOptions options = null)
        {
            var releaseOnly = options != null && options.Mode == UpgradeOptions.MajorMode.UpgradeReleaseOnly;
            var steps = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(GetLoadableTypes)
                .Where(t => t.IsClass && !t.IsAbstract && typeof(DictionaryStep).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<DictionaryAttribute>(false) })
                .Where(s => s.Attribute != null)
                .Where(s =>
                {
                    var applied = model?.FindStep(s.Attribute.DictionaryName);
                    return applied == null || applied.StepNumber < s.Attribute.StepNumber;
                })
                .OrderBy(s => s.Attribute.DictionaryName.Equals("ZenreTix", StringComparison.OrdinalIgnoreCase) ? 0 : 1)
                .ThenBy(s => s.Attribute.DictionaryName, StringComparer.OrdinalIgnoreCase)
                .ThenBy(s => s.Attribute.StepNumber)
                .ToList();

            var stopped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var step in steps)
            {
                if (releaseOnly && (stopped.Contains(step.Attribute.DictionaryName) || step.Attribute.State != ReleaseState.Released))
                {
                    stopped.Add(step.Attribute.DictionaryName);
                    continue;
                }
                yield return (DictionaryStep)Activator.CreateInstance(step.Type);
            }
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }
    }
}

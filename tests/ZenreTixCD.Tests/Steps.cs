using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;

namespace ZenreTixCD.Tests;

/// <summary>Also compiled into the database tests, which compare an upgraded database with this model.</summary>
static class Steps
{
    /// <summary>
    /// Builds the model from the steps in the build, as the upgrade does: a step whose tables come
    /// from a dictionary not applied yet waits at the end of the queue; steps that never fit stay
    /// in the queue that is handed back.
    /// </summary>
    public static DatabaseModel BuildModel(Func<DictionaryStep, bool> include, out LinkedList<DictionaryStep> left)
    {
        System.Reflection.Assembly.Load("ZenreTixCD"); // StepLocator looks in the loaded assemblies
        var model = new DatabaseModel();
        var builder = new CommandFromStepBuilder();
        var checker = new DatabaseModelDependencyChecker(null);
        var applicator = new DatabaseModelApplicator(null);
        left = new LinkedList<DictionaryStep>(StepLocator.FindAllSteps(model).Where(include));
        for (int waiting = left.Count; left.Count > 0 && waiting > 0;)
        {
            var step = left.First!.Value;
            left.RemoveFirst();
            step.SetDependencies(model, null, null);
            var commands = builder.BuildCommandList(step);
            if (checker.Test(commands, model) == null)
            {
                applicator.Apply(commands, model);
                waiting = left.Count;
            }
            else
            {
                left.AddLast(step);
                waiting--;
            }
        }
        return model;
    }
}

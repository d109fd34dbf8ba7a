using ZenreTix.CD.DSL.Models;
using ZenreTix.CD.DSL.V1.Builder;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using Xunit;
using static ZenreTixCD.Tests.Steps;

namespace ZenreTixCD.Tests;

public class ModelTests
{
    [Fact]
    public void FullModelHoldsEveryStepWithTheirTablesAndFields()
    {
        var model = BuildModel(s => true, out var left);

        Assert.Empty(left);
        Assert.Equal(80, model.FindStep("ZenreTix").StepNumber);
        Assert.Equal(20, model.FindStep("chat").StepNumber);
        Assert.Equal(23, model.FindStep("CS").StepNumber);

        // ChatStep1 adds the widget theme to the chat topic that ZenreTix step 1 creates.
        var theme = model.FindField("chat_topic", "widget_theme");
        Assert.Equal(DictFieldType.Enum, theme.Type);
        Assert.Equal("WidgetTheme", theme.EnumName);
        Assert.Equal(("chat", 1), (theme.Created.Name, theme.Created.StepNumber));
        Assert.Equal(("ZenreTix", 1), (model["chat_topic"].Created.Name, model["chat_topic"].Created.StepNumber));

        // CS steps 19 to 21 add closing_status_temp, drop closing_status and rename the new one back.
        Assert.NotNull(model.FindField("ej_category", "closing_status"));
        Assert.Null(model.FindField("ej_category", "closing_status_temp"));

        // PocketStep01 writes AddString(name, length, required: true, description: ...).
        var device = model.FindField("PushNotificationService", "DeviceIdentifier");
        Assert.Equal((256, true), (device.MaxLength, device.NotNull));

        // The ticket's tags (CS step 8) point at the Tags list of ZenreTix step 28.
        Assert.Equal("Tags", model.FindField("ticket", "tags").Relation.ToPrimaryKey.Table.Name);
        // A knowledge base group's parent is another group.
        Assert.Equal("kb_group", model.FindField("kb_group", "parent_id").Relation.ToPrimaryKey.Table.Name);
        // Inbox step 6 changes the service auth server, not the email folder's account key.
        var server = model["service_auth"].Indexes.Single(i => i.Fields.Single().Name == "server").Created;
        Assert.Equal(("inbox", 6), (server.Name, server.StepNumber));
        Assert.DoesNotContain(model["email_folder"].Indexes, i => i.Created.Name == "inbox" && i.Created.StepNumber == 6);
    }

    [Fact]
    public void ModifyTableThatOnlySetsAdditionalValuesRecordsTheStep()
    {
        var model = BuildModel(s => true, out _);
        new DatabaseModelApplicator(null).Apply([
            new BuilderDictionaryStepCommand { Name = "partner", StepNumber = 1 },
            new BuilderModifyTableCommand { Name = "person", AddAdditionalValues = new() { ["origin"] = "partner" }, FieldCommands = [], IndexCommands = [] },
        ], model);

        Assert.Equal("partner", model["person"].AdditionalValues["origin"]);
        Assert.Equal("partner", model["person"].Updated.Name);
    }

    [Fact]
    public void FullModelSurvivesSerialisation()
    {
        var json = BuildModel(s => true, out _).Serialize();
        var model = json.DeserializeDatabaseModel();

        Assert.Equal(json, model.Serialize());
        // The links that are not serialised come back, and a relation points at the field of its table.
        var tags = model.FindField("ticket", "tags");
        Assert.Same(model["ticket"], tags.Table);
        Assert.Same(model, tags.Table.Database);
        Assert.Same(model["Tags"].GetPK(), tags.Relation.ToPrimaryKey);
        Assert.Same(model["Tags"], tags.Relation.ToPrimaryKey.Table);
    }

    [Fact]
    public void StepWhoseTableComesFromAMissingDictionaryIsReported()
    {
        var model = BuildModel(s => s.GetAttribute().DictionaryName != "inbox", out var left);

        // ZenreTix step 30 changes email_folder, which only the inbox dictionary creates; it and
        // every later ZenreTix step stay out of the model.
        Assert.Equal(29, model.FindStep("ZenreTix").StepNumber);
        var step = left.First(s => s.GetAttribute().DictionaryName == "ZenreTix");
        Assert.Equal(30, step.GetAttribute().StepNumber);
        var problem = new DatabaseModelDependencyChecker(null).Test(new CommandFromStepBuilder().BuildCommandList(step), model);
        Assert.False(problem.Fatal);
        Assert.Contains("email_folder not found", problem.Reason);
    }
}

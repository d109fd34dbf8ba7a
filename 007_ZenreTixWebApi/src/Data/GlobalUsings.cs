// Several data files were written without their own "using System;".
global using System;
// The enums that part 004 (the database dictionary) already holds are joined here, not copied.
global using ZenreTix.CD.Database;
global using Domain = ZenreTix.CD.DSL.Database.Domain;
global using EventHandlerType = ZenreTix.CD.DSL.Database.EventHandlerType;
global using TicketReadStatus = ZenreTix.CD.DSL.Database.TicketReadStatus;
// The web API's own SaleStatus (members other than 004's), where both namespaces are imported.
global using SaleStatus = ZenreTix.WebApi.Data.SaleStatus;

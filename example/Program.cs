/*
 * Walks two accounts through the unit of work on a SQLite file and prints each step. They are
 * added and saved, one is fetched back by key and changed, and the other is deleted. A further add
 * and a change are then dropped with ClearChanges. Print lists the stored rows ordered by Id.
 * State prints one object's new, City-dirty, deleted and persistent flags with its key, so each
 * call's effect shows in the output. A second context opened on the same file then shows only what
 * the saves wrote.
 */
using System;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using WcfServiceApplication;

// Runs the jobs of the data layer on the SQLite file named as the first argument, printing what it
// gets back; a second run reads what the first one saved.
string file = args.Length > 0 ? args[0] : "accounts.db";
using (defaultName context = new defaultName("Data Source=" + file))
{
    IdefaultNameUnitOfWork unitOfWork = context;
    Print("stored before this run", unitOfWork);

    Account ada = new Account { Name = "Ada", Adress = "12 St James's Square", Zip = "SW1Y 4LB", City = "London", Country = "UK", Phone = "020 7946 0001", Email = "ada@example.org", Web = "example.org/ada" };
    Account alan = new Account { Name = "Alan", Adress = "1 Bletchley Park", Zip = "MK3 6EB", City = "Milton Keynes", Country = "UK", Phone = "01908 640404", Email = "alan@example.org", Web = "example.org/alan" };
    unitOfWork.Add(ada);
    unitOfWork.Add(alan);
    State("added", ada);
    unitOfWork.SaveChanges();
    State("saved", ada);

    // The save has filled in Ada's Id, and the context already holds her row, so the same object
    // is expected back rather than a new one.
    Account fetched = unitOfWork.GetObjectByKey<Account>(new ObjectKey("WcfServiceApplication.Account", ada.Id));
    Console.WriteLine($"fetched by key {ada.Id}: {fetched.Name}, the same object: {ReferenceEquals(fetched, ada)}");

    fetched.City = "Cambridge";
    State("changed", fetched);
    unitOfWork.SaveChanges();

    unitOfWork.Delete(alan);
    State("deleted", alan);
    unitOfWork.SaveChanges();
    State("deleted and saved", alan);

    Account grace = new Account { Name = "Grace", City = "Arlington" };
    unitOfWork.Add(grace);
    fetched.Phone = "000";
    // Grace was never saved, so she is only dropped. The phone change on the fetched account is
    // discarded and read again from its row.
    unitOfWork.ClearChanges();
    State("discarded add", grace);
    Console.WriteLine($"discarded change: phone reads {fetched.Phone} again");
}

// Only Ada reaches this listing from the run, with Cambridge as her city, because Alan was deleted
// and Grace was cleared.
using (defaultName second = new defaultName("Data Source=" + file))
{
    Print("a second context reads", second);
}

static void Print(string heading, IdefaultNameUnitOfWork unitOfWork)
{
    Console.WriteLine(heading + ":");
    foreach (Account account in unitOfWork.GetAll<Account>().OrderBy(a => a.Id))
        Console.WriteLine($"  {account.Id}: {account.Name}, {account.Adress}, {account.Zip} {account.City}, {account.Country}, {account.Phone}, {account.Email}, {account.Web}");
}

static void State(string heading, Account account)
{
    IntIdentity id = (IntIdentity)account.OpenAccessEnhancedGetObjectId();
    Console.WriteLine($"{heading} {account.Name}: new {account.OpenAccessEnhancedIsNew()}, dirty {account.OpenAccessEnhancedIsDirty("City")}"
        + $", deleted {account.OpenAccessEnhancedIsDeleted()}, persistent {account.OpenAccessEnhancedIsPersistent()}, id {id?.getKey().ToString() ?? "none"}");
}

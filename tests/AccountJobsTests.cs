/*
 * Checks the unit-of-work jobs from end to end: construction, adding with assigned and chosen
 * keys, fetching by key, changing, deleting and discarding. Each test works through a defaultName
 * context on a fresh SQLite file from NewDatabase. Most then read the result through a second
 * context in ReadAll, so the assertions see what reached the file rather than objects the first
 * context still holds. NewAccount's values, such as the city Springfield, are what later
 * assertions compare against.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT.OID;
using WcfServiceApplication;
using Xunit;

/// <summary>
/// The jobs of the data layer, each run as a caller runs it: through a defaultName context held as
/// its unit-of-work interface, on a new SQLite file.
/// </summary>
public class AccountJobsTests
{
    [Fact]
    public void EachConstructorOpensAWorkingContext()
    {
        // The two contexts built without a connection string must also start with no accounts,
        // since Single() expects exactly the one just added.
        defaultName[] contexts =
        {
            new defaultName(),
            new defaultName(NewDatabase()),
            new defaultName(new BackendConfiguration()),
            new defaultName(NewDatabase(), XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq")),
            new defaultName(NewDatabase(), new BackendConfiguration(), XmlMetadataSource.FromAssemblyResource("EntityDiagrams1.rlinq")),
        };
        foreach (IdefaultNameUnitOfWork unitOfWork in contexts)
        {
            unitOfWork.Add(NewAccount("Ada"));
            unitOfWork.SaveChanges();
            Assert.Equal("Ada", unitOfWork.GetAll<Account>().Single().Name);
            ((IDisposable)unitOfWork).Dispose();
        }
    }

    [Fact]
    public void AddedAccountsAreSavedWithTheirKeysAndReadBackByASecondContext()
    {
        Account ada = NewAccount("Ada");
        Account bob = NewAccount("Bob");
        // A nonzero key on a new object is inserted as given, while Ada's zero key is left to
        // SQLite. Into an empty table Ada gets 1, so ordering by Id yields Ada and then Bob's 42.
        bob.Id = 42;
        string database = NewDatabase();
        using (defaultName context = new defaultName(database))
        {
            IdefaultNameUnitOfWork unitOfWork = context;
            unitOfWork.Add(ada);
            unitOfWork.Add(bob);
            Assert.True(ada.OpenAccessEnhancedIsNew());
            Assert.False(ada.OpenAccessEnhancedIsPersistent());
            unitOfWork.SaveChanges();
            Assert.False(ada.OpenAccessEnhancedIsNew());
            Assert.True(ada.OpenAccessEnhancedIsPersistent());
        }
        // The key written back by the save stays in the object after its context is disposed.
        Assert.NotEqual(0, ada.Id);
        Assert.Equal(ada.Id, ((IntIdentity)ada.OpenAccessEnhancedGetObjectId()).getKey());
        List<Account> read = ReadAll(database);
        Assert.Equal(new[] { ada.Id, 42 }, read.Select(a => a.Id));
        Assert.Equal(Fields(ada), Fields(read[0]));
        Assert.Equal(Fields(bob), Fields(read[1]));
    }

    [Fact]
    public void AnAccountIsFetchedByItsKeyAndAMissingKeyThrows()
    {
        Account ada = NewAccount("Ada");
        string database = Save(ada);
        using defaultName context = new defaultName(database);
        IdefaultNameUnitOfWork unitOfWork = context;
        Account fetched = unitOfWork.GetObjectByKey<Account>(new ObjectKey("WcfServiceApplication.Account", ada.Id));
        Assert.Equal(Fields(ada), Fields(fetched));
        // Reading a row the context already holds returns the held object, so both reads give the
        // same instance.
        Assert.Same(unitOfWork.GetAll<Account>().Single(), fetched);
        KeyNotFoundException missing = Assert.Throws<KeyNotFoundException>(
            () => unitOfWork.GetObjectByKey<Account>(new ObjectKey("WcfServiceApplication.Account", ada.Id + 1)));
        // Ada is the only row, so her key plus one is missing, and the message names that key.
        Assert.Contains((ada.Id + 1).ToString(), missing.Message);
    }

    [Fact]
    public void AChangedAccountIsDirtyUntilSavedAndReadBackChanged()
    {
        string database = Save(NewAccount("Ada"));
        using (defaultName context = new defaultName(database))
        {
            IdefaultNameUnitOfWork unitOfWork = context;
            Account ada = unitOfWork.GetAll<Account>().Single();
            ada.City = "Paris";
            Assert.True(ada.OpenAccessEnhancedIsDirty("City"));
            // Only the assigned field turns dirty, so the save updates City alone and Name reads
            // back unchanged.
            Assert.False(ada.OpenAccessEnhancedIsDirty("Name"));
            unitOfWork.SaveChanges();
            Assert.False(ada.OpenAccessEnhancedIsDirty("City"));
        }
        Account read = ReadAll(database).Single();
        Assert.Equal("Paris", read.City);
        Assert.Equal("Ada", read.Name);
    }

    [Fact]
    public void ADeletedAccountSavedIsGoneAndDetached()
    {
        Account ada = NewAccount("Ada");
        string database = Save(ada, NewAccount("Bob"));
        using (defaultName context = new defaultName(database))
        {
            IdefaultNameUnitOfWork unitOfWork = context;
            Account held = unitOfWork.GetObjectByKey<Account>(new ObjectKey("WcfServiceApplication.Account", ada.Id));
            unitOfWork.Delete(held);
            Assert.True(held.OpenAccessEnhancedIsDeleted());
            unitOfWork.SaveChanges();
            // Saving the delete detaches the object, so it reports neither deleted nor persistent,
            // and its fields can still be set and read.
            Assert.False(held.OpenAccessEnhancedIsDeleted());
            Assert.False(held.OpenAccessEnhancedIsPersistent());
            Assert.Null(held.OpenAccessEnhancedGetPersistenceManager());
            held.Name = "Detached";
            Assert.Equal("Detached", held.Name);
        }
        Assert.Equal(new[] { "Bob" }, ReadAll(database).Select(a => a.Name));
    }

    [Fact]
    public void ClearChangesDropsAnUnsavedAddAPendingDeleteAndAChange()
    {
        string database = Save(NewAccount("Ada"));
        using (defaultName context = new defaultName(database))
        {
            IdefaultNameUnitOfWork unitOfWork = context;
            Account ada = unitOfWork.GetAll<Account>().Single();
            Account bob = NewAccount("Bob");
            unitOfWork.Add(bob);
            ada.City = "Paris";
            unitOfWork.Delete(ada);
            // Bob is new and so is detached. Ada's pending delete is undone, and her changed City
            // is read again from the row, which still holds Springfield.
            unitOfWork.ClearChanges();
            Assert.False(bob.OpenAccessEnhancedIsNew());
            Assert.False(ada.OpenAccessEnhancedIsDeleted());
            Assert.False(ada.OpenAccessEnhancedIsDirty("City"));
            Assert.Equal("Springfield", ada.City);
            // Nothing is pending after ClearChanges, so the file keeps Ada alone and unchanged.
            unitOfWork.SaveChanges();
        }
        Account read = ReadAll(database).Single();
        Assert.Equal("Ada", read.Name);
        Assert.Equal("Springfield", read.City);
    }

    [Fact]
    public void SlotsOutsideTheNineFieldsAndCopyingTheKeyToAnIdThrow()
    {
        Account account = new Account();
        // Account's nine persistent fields take slots 0 to 8, so 9 and -1 lie outside them.
        Assert.Throws<MemberAccessException>(() => account.OpenAccessEnhancedReplaceField(9));
        Assert.Throws<MemberAccessException>(() => account.OpenAccessEnhancedProvideField(-1));
        Assert.Throws<MemberAccessException>(() => account.OpenAccessEnhancedCopyKeyFieldsToObjectId(new IntIdentity(typeof(Account), 1)));
    }

    private static string NewDatabase()
    {
        return "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    }

    private static Account NewAccount(string name)
    {
        return new Account { Name = name, Adress = "1 Main Street", Zip = "12345", City = "Springfield", Country = "US", Phone = "555-0100", Email = name + "@example.org", Web = "example.org/" + name };
    }

    private static string[] Fields(Account account)
    {
        // Id is left out because a row read back carries the key the save assigned, which the
        // tests compare separately.
        return new[] { account.Name, account.Adress, account.Zip, account.City, account.Country, account.Phone, account.Email, account.Web };
    }

    /// <summary>
    /// Saves every account in one SaveChanges and returns the connection string. The objects passed
    /// in keep their assigned keys, which callers use for later fetches.
    /// </summary>
    private static string Save(params Account[] accounts)
    {
        string database = NewDatabase();
        using defaultName context = new defaultName(database);
        foreach (Account account in accounts)
            ((IdefaultNameUnitOfWork)context).Add(account);
        ((IdefaultNameUnitOfWork)context).SaveChanges();
        return database;
    }

    private static List<Account> ReadAll(string database)
    {
        using defaultName context = new defaultName(database);
        // A fresh context holds no objects, so each account is read from the file, and ordering by
        // Id fixes their positions.
        return ((IdefaultNameUnitOfWork)context).GetAll<Account>().OrderBy(a => a.Id).ToList();
    }
}

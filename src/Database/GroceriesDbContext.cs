/*
 * Provides the Entity Framework Core session for the grocery server. It opens a SQLite file whose
 * path is resolved under the machine-wide application data folder, and it maps the Department and
 * Product sets with every enum property stored as text. Query filters hide soft-deleted rows, and
 * a fixed catalogue of departments and products is seeded through the model. Every call to
 * SaveChanges or SaveChangesAsync first runs UpdateAuditFields over the tracked BaseEntity
 * entries, which stamps times and the identifier from ProviderIdentityService before anything is
 * written. The provider is configured in OnConfiguring, which Entity Framework calls when the
 * context is first used, so a bad connection string surfaces on first database access rather than
 * at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Groceries.Server.Database.Entities;
using Groceries.Server.Services;
using Microsoft.EntityFrameworkCore;

namespace Groceries.Server.Database;

/// <summary>
/// Holds no database state of its own beyond the change tracker. Each instance reads its connection
/// from configuration and stamps audit data at save time, so the server can create a fresh instance
/// per unit of work without extra setup.
/// </summary>
public class GroceriesDbContext : DbContext
{
	/// <summary>
	/// Supplies CurrentIdentifier for CreatedById and UpdatedById. It is read through the
	/// null-conditional operator, so a null service stores null identifiers rather than throwing
	/// during a save.
	/// </summary>
	private readonly ProviderIdentityService _identityService;
	/// <summary>
	/// Used only in OnConfiguring, to look up the connection string named DataBase.
	/// </summary>
	private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;
	/// <summary>
	/// Queries through this set and Products skip rows whose IsDeleted is true, because of the
	/// filters declared in OnModelCreating. Call IgnoreQueryFilters on a query when soft-deleted
	/// rows must be read or restored.
	/// </summary>
	public DbSet<Department> Departments { get; set; }
	public DbSet<Product> Products { get; set; }
	/// <summary>
	/// No DbContextOptions are accepted here, so the base parameterless constructor runs and the
	/// provider and connection come only from OnConfiguring.
	/// </summary>
	public GroceriesDbContext(ProviderIdentityService identityService, Microsoft.Extensions.Configuration.IConfiguration configuration)
	{
		_identityService = identityService;
		_configuration = configuration;
	}

	/// <summary>
	/// Runs when Entity Framework first needs the context's options. It validates the connection
	/// string, makes sure the target folder exists, and then fills in the folder path before
	/// handing the string to the SQLite provider.
	/// </summary>
	protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
	{
		// GetConnectionString reads the DataBase entry under the ConnectionStrings section and
		// returns null when that entry is absent.
		var connectionString = _configuration.GetConnectionString("DataBase");
		// Only the prefix is checked, case-insensitively, so "filename=..." passes too. A missing
		// connection string fails the same check and raises the same message.
		if (connectionString?.StartsWith("Filename", StringComparison.InvariantCultureIgnoreCase) != true) throw new InvalidOperationException("Groceries' server only supports SQLite ('Filename=...' connection strings).");
		// CommonApplicationData is a machine-wide folder, not a per-user one, so every process and
		// user on the host resolves the same database location. Its actual path depends on the
		// operating system.
		var root = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
		// The groceriesdb subfolder keeps the database file apart from other data in the shared
		// folder.
		var dbFolder = System.IO.Path.Combine(root, "groceriesdb");
		// SQLite can create the database file but cannot open one in a folder that does not exist,
		// so the folder is created first. CreateDirectory also creates missing parents and does
		// nothing when the folder is already there. It runs on every configuration, even when the
		// connection string has no placeholder.
		System.IO.Directory.CreateDirectory(dbFolder);
		// Past the earlier check the string is known to be non-null. For example,
		// Filename={appDataPath}/groceries.db becomes the common application data path joined with
		// groceriesdb and then /groceries.db. A string without the placeholder passes through
		// unchanged and keeps its own path.
		optionsBuilder.UseSqlite(connectionString.Replace("{appDataPath}", dbFolder));
	}

	/// <summary>
	/// Model-wide conventions declared here apply to every entity before the per-entity setup in
	/// OnModelCreating.
	/// </summary>
	protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
	{
		// Every enum-typed property is stored as its member name rather than its number. Renaming
		// an enum member therefore changes the stored text, and rows written under the old name
		// will no longer map back to a value. Reordering members has no such effect.
		configurationBuilder.Properties<Enum>().HaveConversion<string>();
	}

	/// <summary>
	/// Declares the soft-delete filters and the seed data. Entity Framework captures this model
	/// into migrations, so any change to the seed values below shows up as inserts, updates or
	/// deletes in the next migration.
	/// </summary>
	protected override void OnModelCreating(ModelBuilder modelBuilder)
	{
		// Global filters add the IsDeleted condition to every query on these types, including
		// queries that reach them through navigations. Soft-deleting a department or product
		// therefore hides it everywhere without removing the row.
		modelBuilder.Entity<Department>().HasQueryFilter(o => !o.IsDeleted);
		modelBuilder.Entity<Product>().HasQueryFilter(o => !o.IsDeleted);
		// Seed rows need explicit keys, so the fourteen departments carry fixed Ids. Migrations
		// compare seed rows by these keys: editing a Name produces an update, while changing an Id
		// produces a delete plus an insert. Product rows point at these Ids through DepartmentId,
		// so an Id change must be repeated there. Seed data is applied by migrations and not
		// through SaveChanges, so UpdateAuditFields never stamps these rows.
		modelBuilder.Entity<Department>().HasData(
		[
			new Department { Id = "QwzyWB-MTsahMt3Ar_MjD", Name = "Bevande" },
			new Department { Id = "1E--hEK0qlp-6t7smS0N5", Name = "Colazione" },
			new Department { Id = "lWnCEvnjCukp3XHv4qL-o", Name = "Forno" },
			new Department { Id = "4E9e9dXNV05IWnQgJaWc5", Name = "Frutta e verdura" },
			new Department { Id = "GXVJE4i2h0V9KCXmzkSDy", Name = "Gastronomia" },
			new Department { Id = "6scQ9vsyBehd8nrIUW8xp", Name = "Igiene casa" },
			new Department { Id = "zefahAhL77hITr4UuY2Tc", Name = "Igiene persona" },
			new Department { Id = "PwNldefYtrXUQ32vuIx7M", Name = "Latticini" },
			new Department { Id = "iRo3VwbGlKJk91AY3237u", Name = "Macelleria" },
			new Department { Id = "8LIG3ixeuZI6EJt00t_oI", Name = "Olio e scatolame" },
			new Department { Id = "Zxc932JHCvWx0sgxcMImL", Name = "Pasta" },
			new Department { Id = "K8OBaxH-Ey6PJZ9elMbTJ", Name = "Pescheria" },
			new Department { Id = "nG1hbeHu0fO-uiHAsKKHc", Name = "Spezie e aromi" },
			new Department { Id = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Surgelati" },
		]);

		// Each DepartmentId here must match a department Id seeded above. Of all the seeded
		// products, only Insalata and Penne start with Active set to true. The product Id values
		// are opaque keys and must stay unique and unchanged, for the same migration reason given
		// for departments.
		modelBuilder.Entity<Product>().HasData(
		[
			new Product { Id = "gFxpEl9kGiGk5NGqe0mua", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Acciughe", Active = false },
			new Product { Id = "WRT9GuO67Tr4jMjJ5W1u2", DepartmentId = "QwzyWB-MTsahMt3Ar_MjD", Name = "Acqua", Active = false },
			new Product { Id = "JGXE2EweHbIoLEPEVwcfX", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Aglio", Active = false },
			new Product { Id = "s0h4RBnXN2FeJ2SGn6EiT", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Anticalcare", Active = false },
			new Product { Id = "m_6ECOuTC3oZIy2ikr3JW", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Arrosticini", Active = false },
			new Product { Id = "1TewW868oUFAVzHYIgiFV", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Assorbenti", Active = false },
			new Product { Id = "7y_d53z8Tk98Rt3fQUKcq", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Baccelli", Active = false },
			new Product { Id = "_7PSdtb7sDRz1aMdjc7N5", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Bagnoschiuma", Active = false },
			new Product { Id = "Y-Lp9HBZ8g_5Aa6IdDDVV", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Baguette", Active = false },
			new Product { Id = "odDmGnhM29gtwn5eKSt5h", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Banane", Active = false },
			new Product { Id = "Xsp_Cy0BxY817qqEM8TDk", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Biscotti Eli", Active = false },
			new Product { Id = "rwwEZq0vrTStjzZNWFHk6", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Biscotti Noi", Active = false },
			new Product { Id = "aBDPTC1-ymuQgPasC4tOV", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Burro", Active = false },
			new Product { Id = "DxHnSrG3GxRTJeQCYeRMR", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Buste", Active = false },
			new Product { Id = "XO2W3aiPkNUqPwwu2ka6a", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Buste umido", Active = false },
			new Product { Id = "a7Czc0sHXzkeDAR597stK", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Caffè", Active = false },
			new Product { Id = "1AjqUtbB4BU8rCUfVMQkX", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Carote", Active = false },
			new Product { Id = "kZCekrtqVzsMDVYoyjvj8", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Carta alluminio ", Active = false },
			new Product { Id = "nwy7J_LRq1T9dcpaLh7aJ", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Carta assorbente", Active = false },
			new Product { Id = "DnIn9u-B55xqz4pft48Z5", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Carta da forno", Active = false },
			new Product { Id = "Me3GGWSM_0r3n-mVNYGpu", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Carta igienica", Active = false },
			new Product { Id = "Ct34B7B4N_NIeQ07rR5CB", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Cavolo", Active = false },
			new Product { Id = "qIE8vsQ0wynq_Iix1SQDo", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Ceci", Active = false },
			new Product { Id = "ifGe6rqFb_MAF_oepCyOK", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Cereali", Active = false },
			new Product { Id = "586ynclZUxvgHAptxNBeF", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Cerette viso ", Active = false },
			new Product { Id = "I7z2O6oAVeM1jKffAE7J9", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Cetrioli", Active = false },
			new Product { Id = "G5AwBzYn-wwBH-2MdMrze", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Cipolla", Active = false },
			new Product { Id = "WbmpFdOSiqptT4EVf_tD7", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Cipolla bianca", Active = false },
			new Product { Id = "lEbu7iFsXaElCdjZ9q0zz", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Cipollotti", Active = false },
			new Product { Id = "mn5aD-GsbmpQTNUC4VlrV", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Coca", Active = false },
			new Product { Id = "Sa4Ud65uyWfQKf5sawmY1", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Cotone", Active = false },
			new Product { Id = "9eY57SOGMhCW1YRStOr7z", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Crackers ", Active = false },
			new Product { Id = "8LcDQfv88bgBX8cIehAsk", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Crema di funghi", Active = false },
			new Product { Id = "96aZXXZUu9lJocFbmNIdt", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Dentifricio", Active = false },
			new Product { Id = "UHKPTxPPi4OJPZunaqRpO", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Detersivo lavastoviglie", Active = false },
			new Product { Id = "ynXiE2eUS_NONi9FJ8Mi2", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Detersivo lavatrice", Active = false },
			new Product { Id = "hymv5gluGVwvd9hUBAXzR", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Detersivo pavimenti", Active = false },
			new Product { Id = "JozjZ4FP9IW4zM6yNXmlv", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Detersivo per pulire lavatrice", Active = false },
			new Product { Id = "AAfinugRiLD5LCQxdQCbm", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Detersivo x pulire lavastoviglie", Active = false },
			new Product { Id = "dkPl3GevAkNaVXrXEMKAT", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Fagiolini", Active = false },
			new Product { Id = "qWYFDEn4g95-hmDYiWCSA", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Farina", Active = false },
			new Product { Id = "OcsqTM_4OHrMkqvRlq4r2", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Fettine bovino", Active = false },
			new Product { Id = "Ayd3-tEKBCr433sUpE8VQ", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Fettine pollo", Active = false },
			new Product { Id = "FbO9-H9hTXwVAf4COKblX", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Fontina", Active = false },
			new Product { Id = "IbQpWtBvHpwzdSDwwETQg", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Formaggio", Active = false },
			new Product { Id = "93Kvh8NcoAz8gEznBKbHe", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Frutta", Active = false },
			new Product { Id = "5DKYJ8wOhxxO1BidpDayu", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Fusilli", Active = false },
			new Product { Id = "h2u0z8OId2mNo-jVhT_Gw", DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ", Name = "Gamberetti", Active = false },
			new Product { Id = "_v9qcMckm7s-kf9KVBLzE", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Gel piatti a mani", Active = false },
			new Product { Id = "9uGX-WaQjZNhpTJ0V9czs", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Gelatini ", Active = false },
			new Product { Id = "r5zIuvRGROANdtGNDhVih", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Guanti lattice", Active = false },
			new Product { Id = "yxmmanXloa6LSicVARcbD", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Hamburger", Active = false },
			new Product { Id = "2lARFClbvghcgFsZJssbB", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Hamburgerini", Active = false },
			new Product { Id = "wdNtFwfaw-bqKVqOsha0_", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Insalata", Active = true },
			new Product { Id = "WWEQBXgypNKqE5FG6DjyT", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Lamette", Active = false },
			new Product { Id = "7C0a7-eMYULawyXj0fsXB", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Lasagne", Active = false },
			new Product { Id = "QkLVyJF5649vDyo2DfGEP", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Latte", Active = false },
			new Product { Id = "Qq-zocjRfe-wRffJ0HfVn", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Latte in brick", Active = false },
			new Product { Id = "Wyh95lrQQ0tUdD4GBXg_o", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Lievito", Active = false },
			new Product { Id = "HKfbPzmZEngmlepzjHJ8o", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Limone", Active = false },
			new Product { Id = "Tv4TqF491P5KnyIr9Xmd3", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Macinato", Active = false },
			new Product { Id = "iPILeaeEDdU4RMtavfvgP", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Maionese", Active = false },
			new Product { Id = "H-DcuCizTiEISmsoQwHIO", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Ketchup", Active = false },
			new Product { Id = "j-XKeF4tQzTT605NQ-6_h", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Marmellata", Active = false },
			new Product { Id = "jyKkUKD8k4vLVWzBRu-iA", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Mele", Active = false },
			new Product { Id = "rKd8qYCg0DhCuzpU2JvsV", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Miele", Active = false },
			new Product { Id = "WPLUYH8htXeLXt18ZEpbL", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Mocio ", Active = false },
			new Product { Id = "TNyGr8eZ54TIhUZvXCf_1", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Mortadella", Active = false },
			new Product { Id = "Sxa9uK2wwwi2vB-c1jwrn", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Mozzarella", Active = false },
			new Product { Id = "9H4NckYSW0_JVbeSl4hLh", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Mozzarella pizza", Active = false },
			new Product { Id = "ArtlSxNeRXh_3uH0YMPtb", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Noci", Active = false },
			new Product { Id = "TUmrf68Z-c-zowlxvAtwP", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Nuggets pollo", Active = false },
			new Product { Id = "jJfSaYwDvSwTS0hBkt9M3", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Nuggets merluzzo", Active = false },
			new Product { Id = "CEpfxNFjxRdwEzYFNR_p_", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Nutella", Active = false },
			new Product { Id = "fYnh7fRZPK27eKD39xTTa", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Olio frittura ", Active = false },
			new Product { Id = "KQDhcFTNOCUST7P9Q83oX", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Oxy", Active = false },
			new Product { Id = "dz9AMrQX1TA_9DgRoRikI", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Pacchetti tortiglioni", Active = false },
			new Product { Id = "xiJJQAsw1ryUId9HplwsS", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Pane", Active = false },
			new Product { Id = "msPkv7H2vnfklM1AlMLq5", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Pane bianco tramezzini", Active = false },
			new Product { Id = "-Nok-ubvnbRuSpJgnsvVA", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Pane x hamburger piccoli", Active = false },
			new Product { Id = "tDbOCWOB6EFaS9irZvGNM", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Panini al latte", Active = false },
			new Product { Id = "410QTRT2YWUlT4c8ukcHT", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Panna", Active = false },
			new Product { Id = "nNf9cp2lkVd-qVpwPah5j", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Parmigiano", Active = false },
			new Product { Id = "F4x4c55W6A1Wa_V2ZGQU7", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Pasta sfoglia", Active = false },
			new Product { Id = "9HHWsTYKugn_VPVuAGTRT", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Pastina minestra", Active = false },
			new Product { Id = "lwy2w6X0bZqT9ImR9CwmC", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Patate", Active = false },
			new Product { Id = "vyZL3Ce2-qGtFmW9BwTEF", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Patatine aperitivo", Active = false },
			new Product { Id = "-zHlYyemmyE6VKFf1pkuf", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Patatine da friggere ", Active = false },
			new Product { Id = "Azz6_7J4-cC2Vc156rgbp", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Penne", Active = true },
			new Product { Id = "-ieyKwHYIb79M4e75w6uC", DepartmentId = "nG1hbeHu0fO-uiHAsKKHc", Name = "Pepe", Active = false },
			new Product { Id = "cPqduQXmUiF_2xY_qI-1a", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Peperoncini", Active = false },
			new Product { Id = "4EzcBPleW8o_3KRiflhew", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Peperoni x insalata", Active = false },
			new Product { Id = "b5weOKE7x3bSmgZNqpTIC", DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ", Name = "Pesce", Active = false },
			new Product { Id = "BoQb_Zy9ncL4SOpdmOD56", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Pesto", Active = false },
			new Product { Id = "d9DnRYpkg0EFcYLMbgEyd", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Philadelphia", Active = false },
			new Product { Id = "SMs1Xh3QFr9M1Qhjw-sR7", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Piadina", Active = false },
			new Product { Id = "67whUYLaJv9Uxp50-SubA", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Piselli", Active = false },
			new Product { Id = "y1hRBgjA4tP-0ErpXR-vm", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Pizze", Active = false },
			new Product { Id = "v79EJ_WWY5RnKop2MmUr2", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Pizzette", Active = false },
			new Product { Id = "ntRJLaOxDpY77eo3rQXZe", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Polpette", Active = false },
			new Product { Id = "QmvdiltgRovLb79wRYjpZ", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Pomodorini", Active = false },
			new Product { Id = "2RNZsLXFE7OHwpB2YGVdH", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Popcorn", Active = false },
			new Product { Id = "U29s1upCTJRlGMFtHiaND", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Prezzemolo", Active = false },
			new Product { Id = "NlgoLtekymjFvjeMOs_rJ", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Prosciutto", Active = false },
			new Product { Id = "pbxExjGFS9TFnqX2FJAR0", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Prosciutto cotto", Active = false },
			new Product { Id = "eX2C70-CCcT2dkb6FHMq7", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Prugne", Active = false },
			new Product { Id = "oT09mv0GQIIXb6zgKKf56", DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ", Name = "Rana pescatrice", Active = false },
			new Product { Id = "OL3VlbGeB-OYB-P8ogFHM", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Raviolini", Active = false },
			new Product { Id = "d80NpFdVgRRHhG15ItPaP", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Ricotta", Active = false },
			new Product { Id = "b5yeHHoyeyyzwD6BFYq-I", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Rigatoni", Active = false },
			new Product { Id = "mz4SUcx1BaGUFwBRo5j5X", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Riso", Active = false },
			new Product { Id = "t7_OzKerhqm__lNEGBhm_", DepartmentId = "iRo3VwbGlKJk91AY3237u", Name = "Roast beef", Active = false },
			new Product { Id = "bgMZTUfRbDvOYEBEKN2oh", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Sale fino", Active = false },
			new Product { Id = "U6Ahc7RdVN0_ORzvH4DMa", DepartmentId = "8LIG3ixeuZI6EJt00t_oI", Name = "Sale grosso", Active = false },
			new Product { Id = "rUumiOWvDnrG5FQw0d44R", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Sale lavastoviglie", Active = false },
			new Product { Id = "01W1oqN4qapY5lAJuaNcq", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Salsiccia", Active = false },
			new Product { Id = "zUUPKR9tq3dxarA8CORlU", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Salvia", Active = false },
			new Product { Id = "7LMQXmV3fb6-VfOMy1XN_", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Salviette profumate x armadio", Active = false },
			new Product { Id = "g6LIptKpXq-MXWJwf-4FZ", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Saponette", Active = false },
			new Product { Id = "uyZK3fr25n6sGli5rFUi1", DepartmentId = "lWnCEvnjCukp3XHv4qL-o", Name = "Schiacciata", Active = false },
			new Product { Id = "5hf9pN7dD-n_b3XTJbTys", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Scottex", Active = false },
			new Product { Id = "va1GwPR0lUgh2E5LMARW3", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Sgrassatore", Active = false },
			new Product { Id = "8nlT9_dvAA0QjJZ3MLVxe", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Shampoo marta", Active = false },
			new Product { Id = "ThJUxsX9Z8YNWqNmuNf1-", DepartmentId = "Zxc932JHCvWx0sgxcMImL", Name = "Spaghetti", Active = false },
			new Product { Id = "rRqIsbRLQtX7XcrL7Ok_g", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Spazzolini", Active = false },
			new Product { Id = "YJ7GW-r6CqHqZw4QVHF-2", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Spinaci", Active = false },
			new Product { Id = "S1W_8KZJoYjpPKAn2SGhS", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Spugne non abrasive", Active = false },
			new Product { Id = "rCs6exJZMiKwUVJTkQyGE", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Spugnette abrasive", Active = false },
			new Product { Id = "7c_O-8-G-plYdolUXrALr", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Stracchino ", Active = false },
			new Product { Id = "ZKHbQaIRG4GyQO0LNd-Yk", DepartmentId = "zefahAhL77hITr4UuY2Tc", Name = "Struccante", Active = false },
			new Product { Id = "MFSAZ3tFWrdJ_YM5KShRr", DepartmentId = "QwzyWB-MTsahMt3Ar_MjD", Name = "Succhini brick", Active = false },
			new Product { Id = "yBKbGUHW1Un-ShmgAMh1t", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "The", Active = false },
			new Product { Id = "qgjAt6ZikbYJRVF1L33mP", DepartmentId = "QwzyWB-MTsahMt3Ar_MjD", Name = "The brick", Active = false },
			new Product { Id = "rCKKEt1_MxL5mxOAYvlsk", DepartmentId = "QwzyWB-MTsahMt3Ar_MjD", Name = "Tisana x ufficio", Active = false },
			new Product { Id = "rDQQu55jWEMr0R0DICI9t", DepartmentId = "8LIG3ixeuZI6EJt00t_oI", Name = "Tonno", Active = false },
			new Product { Id = "Unn2JWsqu7AMMM7ZYa-nV", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Torta gecchele", Active = false },
			new Product { Id = "5BJXAPrJdqXW0p_KiJjrn", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Tortellini", Active = false },
			new Product { Id = "x8lHpw7xbu_jMibGD9-NX", DepartmentId = null!, Name = "Uova", Active = false },
			new Product { Id = "vjavI9WrBxn_YesKj3ZVa", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Varechina ", Active = false },
			new Product { Id = "I6PIFQHpZw5OemU1YSg4A", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Verza", Active = false },
			new Product { Id = "02vHxoVFqZfIGpT-M14Ic", DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ", Name = "Vongole", Active = false },
			new Product { Id = "neKti2T06qdg67Ju6DJ98", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Wafer cioccolato", Active = false },
			new Product { Id = "nc0cp7daACWtbPzp1A3sC", DepartmentId = "6scQ9vsyBehd8nrIUW8xp", Name = "Wc net", Active = false },
			new Product { Id = "cBIfibkO7UwBpPGmLo-Ri", DepartmentId = "PwNldefYtrXUQ32vuIx7M", Name = "Yogurt lavoro ", Active = false },
			new Product { Id = "H9bt4deOq0n_vKmVxuFBx", DepartmentId = "1E--hEK0qlp-6t7smS0N5", Name = "Zucchero bianco", Active = false },
			new Product { Id = "DtL7HziJe23nDNKEvSPH6", DepartmentId = "GXVJE4i2h0V9KCXmzkSDy", Name = "Zucchero canna ", Active = false },
			new Product { Id = "m33fGZLAXx5WHSP3bSZ_S", DepartmentId = "4E9e9dXNV05IWnQgJaWc5", Name = "Zucchine", Active = false },
		]);
	}

	/// <summary>
	/// Stamps audit fields and then delegates to the base save. The stamping has to come first,
	/// because the base method writes whatever values the tracked entities hold at that moment.
	/// </summary>
	public override int SaveChanges()
	{
		// Entries set here become part of the same save. Added rows are inserted with the stamped
		// values, and the new UpdatedAt and UpdatedById on modified rows are picked up when the
		// base save detects changes.
		UpdateAuditFields();
		return base.SaveChanges();
	}

	/// <summary>
	/// The asynchronous path does the same stamping synchronously before awaiting the base save.
	/// Both the synchronous and asynchronous saves therefore store identical audit data.
	/// </summary>
	public override Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
	{
		// The cancellation token is not consulted while stamping; it is only passed to the base
		// save.
		UpdateAuditFields();
		return base.SaveChangesAsync(cancellationToken);
	}

	/// <summary>
	/// Only entities deriving from BaseEntity are touched. Unchanged and Deleted entries are left
	/// as they are, so a hard delete carries no audit stamp. A soft delete that sets IsDeleted
	/// leaves the entry Modified, so it receives UpdatedAt and UpdatedById like any other edit.
	/// </summary>
	private void UpdateAuditFields()
	{
		// Entries with change detection enabled scans tracked entities before returning them, so
		// entities edited without explicit state changes already show as Modified here.
		var entries = ChangeTracker.Entries<BaseEntity>();
		// The time is captured once, so every entity in a single save shares the same UTC
		// timestamp. A new entity gets CreatedAt equal to UpdatedAt. For example, an entity
		// created at 10:00 and edited at 10:05 keeps CreatedAt 10:00 and gets UpdatedAt 10:05.
		var now = DateTime.UtcNow;
		foreach (var entry in entries)
		{
			// Inserts get both creation and update fields, so a newly created row never has an
			// empty UpdatedAt.
			if (entry.State == EntityState.Added)
			{
				entry.Entity.CreatedAt = now;
				entry.Entity.UpdatedAt = now;
				// On insert, UpdatedById and CreatedById receive the same CurrentIdentifier. That
				// value is null when the service is null or reports no current identifier.
				entry.Entity.UpdatedById = _identityService?.CurrentIdentifier;
				entry.Entity.CreatedById = _identityService?.CurrentIdentifier;
			}
			else if (entry.State == EntityState.Modified)
			{
				// Marking CreatedAt unmodified keeps the stored creation time even if a caller
				// assigned a new value on an attached or updated entity; without it an Update call
				// would overwrite the original timestamp. CreatedById is kept the same way.
				entry.Property(x => x.CreatedAt).IsModified = false;
				entry.Property(x => x.CreatedById).IsModified = false;
				// Only the update fields are refreshed on edits. Together with the IsModified
				// flags above, this keeps the original creator and creation time while recording
				// the latest change.
				entry.Entity.UpdatedAt = now;
				entry.Entity.UpdatedById = _identityService?.CurrentIdentifier;
			}
		}
	}

}

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Groceries.Server.Database;

#nullable disable

namespace Groceries.Server.Migrations
{
    [DbContext(typeof(GroceriesDbContext))]
    [Migration("20260910091001_InitialCreate")]
    partial class InitialCreate
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "10.0.11");

            modelBuilder.Entity("Groceries.Server.Database.Entities.Department", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(21)
                        .HasColumnType("TEXT");

                    b.Property<DateTimeOffset?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("CreatedById")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTimeOffset?>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("UpdatedById")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CreatedAt");

                    b.HasIndex("CreatedById");

                    b.HasIndex("IsDeleted");

                    b.HasIndex("UpdatedAt");

                    b.HasIndex("UpdatedById");

                    b.ToTable("Departments");

                    b.HasData(
                        new
                        {
                            Id = "QwzyWB-MTsahMt3Ar_MjD",
                            IsDeleted = false,
                            Name = "Bevande"
                        },
                        new
                        {
                            Id = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Colazione"
                        },
                        new
                        {
                            Id = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Forno"
                        },
                        new
                        {
                            Id = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Frutta e verdura"
                        },
                        new
                        {
                            Id = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Gastronomia"
                        },
                        new
                        {
                            Id = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Igiene casa"
                        },
                        new
                        {
                            Id = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Igiene persona"
                        },
                        new
                        {
                            Id = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Latticini"
                        },
                        new
                        {
                            Id = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Macelleria"
                        },
                        new
                        {
                            Id = "8LIG3ixeuZI6EJt00t_oI",
                            IsDeleted = false,
                            Name = "Olio e scatolame"
                        },
                        new
                        {
                            Id = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Pasta"
                        },
                        new
                        {
                            Id = "K8OBaxH-Ey6PJZ9elMbTJ",
                            IsDeleted = false,
                            Name = "Pescheria"
                        },
                        new
                        {
                            Id = "nG1hbeHu0fO-uiHAsKKHc",
                            IsDeleted = false,
                            Name = "Spezie e aromi"
                        },
                        new
                        {
                            Id = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Surgelati"
                        });
                });

            modelBuilder.Entity("Groceries.Server.Database.Entities.Product", b =>
                {
                    b.Property<string>("Id")
                        .HasMaxLength(21)
                        .HasColumnType("TEXT");

                    b.Property<bool>("Active")
                        .HasColumnType("INTEGER");

                    b.Property<DateTimeOffset?>("CreatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("CreatedById")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.Property<string>("DepartmentId")
                        .HasMaxLength(21)
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("TEXT");

                    b.Property<DateTimeOffset?>("UpdatedAt")
                        .HasColumnType("TEXT");

                    b.Property<string>("UpdatedById")
                        .HasMaxLength(100)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("CreatedAt");

                    b.HasIndex("CreatedById");

                    b.HasIndex("DepartmentId");

                    b.HasIndex("IsDeleted");

                    b.HasIndex("UpdatedAt");

                    b.HasIndex("UpdatedById");

                    b.ToTable("Products");

                    b.HasData(
                        new
                        {
                            Id = "gFxpEl9kGiGk5NGqe0mua",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Acciughe"
                        },
                        new
                        {
                            Id = "WRT9GuO67Tr4jMjJ5W1u2",
                            Active = false,
                            DepartmentId = "QwzyWB-MTsahMt3Ar_MjD",
                            IsDeleted = false,
                            Name = "Acqua"
                        },
                        new
                        {
                            Id = "JGXE2EweHbIoLEPEVwcfX",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Aglio"
                        },
                        new
                        {
                            Id = "s0h4RBnXN2FeJ2SGn6EiT",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Anticalcare"
                        },
                        new
                        {
                            Id = "m_6ECOuTC3oZIy2ikr3JW",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Arrosticini"
                        },
                        new
                        {
                            Id = "1TewW868oUFAVzHYIgiFV",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Assorbenti"
                        },
                        new
                        {
                            Id = "7y_d53z8Tk98Rt3fQUKcq",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Baccelli"
                        },
                        new
                        {
                            Id = "_7PSdtb7sDRz1aMdjc7N5",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Bagnoschiuma"
                        },
                        new
                        {
                            Id = "Y-Lp9HBZ8g_5Aa6IdDDVV",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Baguette"
                        },
                        new
                        {
                            Id = "odDmGnhM29gtwn5eKSt5h",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Banane"
                        },
                        new
                        {
                            Id = "Xsp_Cy0BxY817qqEM8TDk",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Biscotti Eli"
                        },
                        new
                        {
                            Id = "rwwEZq0vrTStjzZNWFHk6",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Biscotti Noi"
                        },
                        new
                        {
                            Id = "aBDPTC1-ymuQgPasC4tOV",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Burro"
                        },
                        new
                        {
                            Id = "DxHnSrG3GxRTJeQCYeRMR",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Buste"
                        },
                        new
                        {
                            Id = "XO2W3aiPkNUqPwwu2ka6a",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Buste umido"
                        },
                        new
                        {
                            Id = "a7Czc0sHXzkeDAR597stK",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Caffè"
                        },
                        new
                        {
                            Id = "1AjqUtbB4BU8rCUfVMQkX",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Carote"
                        },
                        new
                        {
                            Id = "kZCekrtqVzsMDVYoyjvj8",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Carta alluminio "
                        },
                        new
                        {
                            Id = "nwy7J_LRq1T9dcpaLh7aJ",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Carta assorbente"
                        },
                        new
                        {
                            Id = "DnIn9u-B55xqz4pft48Z5",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Carta da forno"
                        },
                        new
                        {
                            Id = "Me3GGWSM_0r3n-mVNYGpu",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Carta igienica"
                        },
                        new
                        {
                            Id = "Ct34B7B4N_NIeQ07rR5CB",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Cavolo"
                        },
                        new
                        {
                            Id = "qIE8vsQ0wynq_Iix1SQDo",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Ceci"
                        },
                        new
                        {
                            Id = "ifGe6rqFb_MAF_oepCyOK",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Cereali"
                        },
                        new
                        {
                            Id = "586ynclZUxvgHAptxNBeF",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Cerette viso "
                        },
                        new
                        {
                            Id = "I7z2O6oAVeM1jKffAE7J9",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Cetrioli"
                        },
                        new
                        {
                            Id = "G5AwBzYn-wwBH-2MdMrze",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Cipolla"
                        },
                        new
                        {
                            Id = "WbmpFdOSiqptT4EVf_tD7",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Cipolla bianca"
                        },
                        new
                        {
                            Id = "lEbu7iFsXaElCdjZ9q0zz",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Cipollotti"
                        },
                        new
                        {
                            Id = "mn5aD-GsbmpQTNUC4VlrV",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Coca"
                        },
                        new
                        {
                            Id = "Sa4Ud65uyWfQKf5sawmY1",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Cotone"
                        },
                        new
                        {
                            Id = "9eY57SOGMhCW1YRStOr7z",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Crackers "
                        },
                        new
                        {
                            Id = "8LcDQfv88bgBX8cIehAsk",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Crema di funghi"
                        },
                        new
                        {
                            Id = "96aZXXZUu9lJocFbmNIdt",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Dentifricio"
                        },
                        new
                        {
                            Id = "UHKPTxPPi4OJPZunaqRpO",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Detersivo lavastoviglie"
                        },
                        new
                        {
                            Id = "ynXiE2eUS_NONi9FJ8Mi2",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Detersivo lavatrice"
                        },
                        new
                        {
                            Id = "hymv5gluGVwvd9hUBAXzR",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Detersivo pavimenti"
                        },
                        new
                        {
                            Id = "JozjZ4FP9IW4zM6yNXmlv",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Detersivo per pulire lavatrice"
                        },
                        new
                        {
                            Id = "AAfinugRiLD5LCQxdQCbm",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Detersivo x pulire lavastoviglie"
                        },
                        new
                        {
                            Id = "dkPl3GevAkNaVXrXEMKAT",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Fagiolini"
                        },
                        new
                        {
                            Id = "qWYFDEn4g95-hmDYiWCSA",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Farina"
                        },
                        new
                        {
                            Id = "OcsqTM_4OHrMkqvRlq4r2",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Fettine bovino"
                        },
                        new
                        {
                            Id = "Ayd3-tEKBCr433sUpE8VQ",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Fettine pollo"
                        },
                        new
                        {
                            Id = "FbO9-H9hTXwVAf4COKblX",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Fontina"
                        },
                        new
                        {
                            Id = "IbQpWtBvHpwzdSDwwETQg",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Formaggio"
                        },
                        new
                        {
                            Id = "93Kvh8NcoAz8gEznBKbHe",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Frutta"
                        },
                        new
                        {
                            Id = "5DKYJ8wOhxxO1BidpDayu",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Fusilli"
                        },
                        new
                        {
                            Id = "h2u0z8OId2mNo-jVhT_Gw",
                            Active = false,
                            DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ",
                            IsDeleted = false,
                            Name = "Gamberetti"
                        },
                        new
                        {
                            Id = "_v9qcMckm7s-kf9KVBLzE",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Gel piatti a mani"
                        },
                        new
                        {
                            Id = "9uGX-WaQjZNhpTJ0V9czs",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Gelatini "
                        },
                        new
                        {
                            Id = "r5zIuvRGROANdtGNDhVih",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Guanti lattice"
                        },
                        new
                        {
                            Id = "yxmmanXloa6LSicVARcbD",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Hamburger"
                        },
                        new
                        {
                            Id = "2lARFClbvghcgFsZJssbB",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Hamburgerini"
                        },
                        new
                        {
                            Id = "wdNtFwfaw-bqKVqOsha0_",
                            Active = true,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Insalata"
                        },
                        new
                        {
                            Id = "WWEQBXgypNKqE5FG6DjyT",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Lamette"
                        },
                        new
                        {
                            Id = "7C0a7-eMYULawyXj0fsXB",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Lasagne"
                        },
                        new
                        {
                            Id = "QkLVyJF5649vDyo2DfGEP",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Latte"
                        },
                        new
                        {
                            Id = "Qq-zocjRfe-wRffJ0HfVn",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Latte in brick"
                        },
                        new
                        {
                            Id = "Wyh95lrQQ0tUdD4GBXg_o",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Lievito"
                        },
                        new
                        {
                            Id = "HKfbPzmZEngmlepzjHJ8o",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Limone"
                        },
                        new
                        {
                            Id = "Tv4TqF491P5KnyIr9Xmd3",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Macinato"
                        },
                        new
                        {
                            Id = "iPILeaeEDdU4RMtavfvgP",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Maionese"
                        },
                        new
                        {
                            Id = "H-DcuCizTiEISmsoQwHIO",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Ketchup"
                        },
                        new
                        {
                            Id = "j-XKeF4tQzTT605NQ-6_h",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Marmellata"
                        },
                        new
                        {
                            Id = "jyKkUKD8k4vLVWzBRu-iA",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Mele"
                        },
                        new
                        {
                            Id = "rKd8qYCg0DhCuzpU2JvsV",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Miele"
                        },
                        new
                        {
                            Id = "WPLUYH8htXeLXt18ZEpbL",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Mocio "
                        },
                        new
                        {
                            Id = "TNyGr8eZ54TIhUZvXCf_1",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Mortadella"
                        },
                        new
                        {
                            Id = "Sxa9uK2wwwi2vB-c1jwrn",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Mozzarella"
                        },
                        new
                        {
                            Id = "9H4NckYSW0_JVbeSl4hLh",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Mozzarella pizza"
                        },
                        new
                        {
                            Id = "ArtlSxNeRXh_3uH0YMPtb",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Noci"
                        },
                        new
                        {
                            Id = "TUmrf68Z-c-zowlxvAtwP",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Nuggets pollo"
                        },
                        new
                        {
                            Id = "jJfSaYwDvSwTS0hBkt9M3",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Nuggets merluzzo"
                        },
                        new
                        {
                            Id = "CEpfxNFjxRdwEzYFNR_p_",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Nutella"
                        },
                        new
                        {
                            Id = "fYnh7fRZPK27eKD39xTTa",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Olio frittura "
                        },
                        new
                        {
                            Id = "KQDhcFTNOCUST7P9Q83oX",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Oxy"
                        },
                        new
                        {
                            Id = "dz9AMrQX1TA_9DgRoRikI",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Pacchetti tortiglioni"
                        },
                        new
                        {
                            Id = "xiJJQAsw1ryUId9HplwsS",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Pane"
                        },
                        new
                        {
                            Id = "msPkv7H2vnfklM1AlMLq5",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Pane bianco tramezzini"
                        },
                        new
                        {
                            Id = "-Nok-ubvnbRuSpJgnsvVA",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Pane x hamburger piccoli"
                        },
                        new
                        {
                            Id = "tDbOCWOB6EFaS9irZvGNM",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Panini al latte"
                        },
                        new
                        {
                            Id = "410QTRT2YWUlT4c8ukcHT",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Panna"
                        },
                        new
                        {
                            Id = "nNf9cp2lkVd-qVpwPah5j",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Parmigiano"
                        },
                        new
                        {
                            Id = "F4x4c55W6A1Wa_V2ZGQU7",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Pasta sfoglia"
                        },
                        new
                        {
                            Id = "9HHWsTYKugn_VPVuAGTRT",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Pastina minestra"
                        },
                        new
                        {
                            Id = "lwy2w6X0bZqT9ImR9CwmC",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Patate"
                        },
                        new
                        {
                            Id = "vyZL3Ce2-qGtFmW9BwTEF",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Patatine aperitivo"
                        },
                        new
                        {
                            Id = "-zHlYyemmyE6VKFf1pkuf",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Patatine da friggere "
                        },
                        new
                        {
                            Id = "Azz6_7J4-cC2Vc156rgbp",
                            Active = true,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Penne"
                        },
                        new
                        {
                            Id = "-ieyKwHYIb79M4e75w6uC",
                            Active = false,
                            DepartmentId = "nG1hbeHu0fO-uiHAsKKHc",
                            IsDeleted = false,
                            Name = "Pepe"
                        },
                        new
                        {
                            Id = "cPqduQXmUiF_2xY_qI-1a",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Peperoncini"
                        },
                        new
                        {
                            Id = "4EzcBPleW8o_3KRiflhew",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Peperoni x insalata"
                        },
                        new
                        {
                            Id = "b5weOKE7x3bSmgZNqpTIC",
                            Active = false,
                            DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ",
                            IsDeleted = false,
                            Name = "Pesce"
                        },
                        new
                        {
                            Id = "BoQb_Zy9ncL4SOpdmOD56",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Pesto"
                        },
                        new
                        {
                            Id = "d9DnRYpkg0EFcYLMbgEyd",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Philadelphia"
                        },
                        new
                        {
                            Id = "SMs1Xh3QFr9M1Qhjw-sR7",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Piadina"
                        },
                        new
                        {
                            Id = "67whUYLaJv9Uxp50-SubA",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Piselli"
                        },
                        new
                        {
                            Id = "y1hRBgjA4tP-0ErpXR-vm",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Pizze"
                        },
                        new
                        {
                            Id = "v79EJ_WWY5RnKop2MmUr2",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Pizzette"
                        },
                        new
                        {
                            Id = "ntRJLaOxDpY77eo3rQXZe",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Polpette"
                        },
                        new
                        {
                            Id = "QmvdiltgRovLb79wRYjpZ",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Pomodorini"
                        },
                        new
                        {
                            Id = "2RNZsLXFE7OHwpB2YGVdH",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Popcorn"
                        },
                        new
                        {
                            Id = "U29s1upCTJRlGMFtHiaND",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Prezzemolo"
                        },
                        new
                        {
                            Id = "NlgoLtekymjFvjeMOs_rJ",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Prosciutto"
                        },
                        new
                        {
                            Id = "pbxExjGFS9TFnqX2FJAR0",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Prosciutto cotto"
                        },
                        new
                        {
                            Id = "eX2C70-CCcT2dkb6FHMq7",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Prugne"
                        },
                        new
                        {
                            Id = "oT09mv0GQIIXb6zgKKf56",
                            Active = false,
                            DepartmentId = "K8OBaxH-Ey6PJZ9elMbTJ",
                            IsDeleted = false,
                            Name = "Rana pescatrice"
                        },
                        new
                        {
                            Id = "OL3VlbGeB-OYB-P8ogFHM",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Raviolini"
                        },
                        new
                        {
                            Id = "d80NpFdVgRRHhG15ItPaP",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Ricotta"
                        },
                        new
                        {
                            Id = "b5yeHHoyeyyzwD6BFYq-I",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Rigatoni"
                        },
                        new
                        {
                            Id = "mz4SUcx1BaGUFwBRo5j5X",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Riso"
                        },
                        new
                        {
                            Id = "t7_OzKerhqm__lNEGBhm_",
                            Active = false,
                            DepartmentId = "iRo3VwbGlKJk91AY3237u",
                            IsDeleted = false,
                            Name = "Roast beef"
                        },
                        new
                        {
                            Id = "bgMZTUfRbDvOYEBEKN2oh",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Sale fino"
                        },
                        new
                        {
                            Id = "U6Ahc7RdVN0_ORzvH4DMa",
                            Active = false,
                            DepartmentId = "8LIG3ixeuZI6EJt00t_oI",
                            IsDeleted = false,
                            Name = "Sale grosso"
                        },
                        new
                        {
                            Id = "rUumiOWvDnrG5FQw0d44R",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Sale lavastoviglie"
                        },
                        new
                        {
                            Id = "01W1oqN4qapY5lAJuaNcq",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Salsiccia"
                        },
                        new
                        {
                            Id = "zUUPKR9tq3dxarA8CORlU",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Salvia"
                        },
                        new
                        {
                            Id = "7LMQXmV3fb6-VfOMy1XN_",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Salviette profumate x armadio"
                        },
                        new
                        {
                            Id = "g6LIptKpXq-MXWJwf-4FZ",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Saponette"
                        },
                        new
                        {
                            Id = "uyZK3fr25n6sGli5rFUi1",
                            Active = false,
                            DepartmentId = "lWnCEvnjCukp3XHv4qL-o",
                            IsDeleted = false,
                            Name = "Schiacciata"
                        },
                        new
                        {
                            Id = "5hf9pN7dD-n_b3XTJbTys",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Scottex"
                        },
                        new
                        {
                            Id = "va1GwPR0lUgh2E5LMARW3",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Sgrassatore"
                        },
                        new
                        {
                            Id = "8nlT9_dvAA0QjJZ3MLVxe",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Shampoo marta"
                        },
                        new
                        {
                            Id = "ThJUxsX9Z8YNWqNmuNf1-",
                            Active = false,
                            DepartmentId = "Zxc932JHCvWx0sgxcMImL",
                            IsDeleted = false,
                            Name = "Spaghetti"
                        },
                        new
                        {
                            Id = "rRqIsbRLQtX7XcrL7Ok_g",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Spazzolini"
                        },
                        new
                        {
                            Id = "YJ7GW-r6CqHqZw4QVHF-2",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Spinaci"
                        },
                        new
                        {
                            Id = "S1W_8KZJoYjpPKAn2SGhS",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Spugne non abrasive"
                        },
                        new
                        {
                            Id = "rCs6exJZMiKwUVJTkQyGE",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Spugnette abrasive"
                        },
                        new
                        {
                            Id = "7c_O-8-G-plYdolUXrALr",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Stracchino "
                        },
                        new
                        {
                            Id = "ZKHbQaIRG4GyQO0LNd-Yk",
                            Active = false,
                            DepartmentId = "zefahAhL77hITr4UuY2Tc",
                            IsDeleted = false,
                            Name = "Struccante"
                        },
                        new
                        {
                            Id = "MFSAZ3tFWrdJ_YM5KShRr",
                            Active = false,
                            DepartmentId = "QwzyWB-MTsahMt3Ar_MjD",
                            IsDeleted = false,
                            Name = "Succhini brick"
                        },
                        new
                        {
                            Id = "yBKbGUHW1Un-ShmgAMh1t",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "The"
                        },
                        new
                        {
                            Id = "qgjAt6ZikbYJRVF1L33mP",
                            Active = false,
                            DepartmentId = "QwzyWB-MTsahMt3Ar_MjD",
                            IsDeleted = false,
                            Name = "The brick"
                        },
                        new
                        {
                            Id = "rCKKEt1_MxL5mxOAYvlsk",
                            Active = false,
                            DepartmentId = "QwzyWB-MTsahMt3Ar_MjD",
                            IsDeleted = false,
                            Name = "Tisana x ufficio"
                        },
                        new
                        {
                            Id = "rDQQu55jWEMr0R0DICI9t",
                            Active = false,
                            DepartmentId = "8LIG3ixeuZI6EJt00t_oI",
                            IsDeleted = false,
                            Name = "Tonno"
                        },
                        new
                        {
                            Id = "Unn2JWsqu7AMMM7ZYa-nV",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Torta gecchele"
                        },
                        new
                        {
                            Id = "5BJXAPrJdqXW0p_KiJjrn",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Tortellini"
                        },
                        new
                        {
                            Id = "x8lHpw7xbu_jMibGD9-NX",
                            Active = false,
                            IsDeleted = false,
                            Name = "Uova"
                        },
                        new
                        {
                            Id = "vjavI9WrBxn_YesKj3ZVa",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Varechina "
                        },
                        new
                        {
                            Id = "I6PIFQHpZw5OemU1YSg4A",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Verza"
                        },
                        new
                        {
                            Id = "02vHxoVFqZfIGpT-M14Ic",
                            Active = false,
                            DepartmentId = "oo9wpa3ac0m9Xmv2ppwbZ",
                            IsDeleted = false,
                            Name = "Vongole"
                        },
                        new
                        {
                            Id = "neKti2T06qdg67Ju6DJ98",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Wafer cioccolato"
                        },
                        new
                        {
                            Id = "nc0cp7daACWtbPzp1A3sC",
                            Active = false,
                            DepartmentId = "6scQ9vsyBehd8nrIUW8xp",
                            IsDeleted = false,
                            Name = "Wc net"
                        },
                        new
                        {
                            Id = "cBIfibkO7UwBpPGmLo-Ri",
                            Active = false,
                            DepartmentId = "PwNldefYtrXUQ32vuIx7M",
                            IsDeleted = false,
                            Name = "Yogurt lavoro "
                        },
                        new
                        {
                            Id = "H9bt4deOq0n_vKmVxuFBx",
                            Active = false,
                            DepartmentId = "1E--hEK0qlp-6t7smS0N5",
                            IsDeleted = false,
                            Name = "Zucchero bianco"
                        },
                        new
                        {
                            Id = "DtL7HziJe23nDNKEvSPH6",
                            Active = false,
                            DepartmentId = "GXVJE4i2h0V9KCXmzkSDy",
                            IsDeleted = false,
                            Name = "Zucchero canna "
                        },
                        new
                        {
                            Id = "m33fGZLAXx5WHSP3bSZ_S",
                            Active = false,
                            DepartmentId = "4E9e9dXNV05IWnQgJaWc5",
                            IsDeleted = false,
                            Name = "Zucchine"
                        });
                });

            modelBuilder.Entity("Groceries.Server.Database.Entities.Product", b =>
                {
                    b.HasOne("Groceries.Server.Database.Entities.Department", "Department")
                        .WithMany()
                        .HasForeignKey("DepartmentId");

                    b.Navigation("Department");
                });
#pragma warning restore 612, 618
        }
    }
}

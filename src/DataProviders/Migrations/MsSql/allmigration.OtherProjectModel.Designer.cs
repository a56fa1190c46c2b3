using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SecuritySystem.Api.DataProviders;

#nullable disable

namespace SecuritySystem.Api.DataProviders.Migrations.MsSql
{
    [DbContext(typeof(MsSqlApiDbContext))]
    [Migration("20221216030549_allmigration")]
    partial class allmigration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618

            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("SecuritySystem.ApiModels.Grand.SearchGrand", b =>
                {
                    b.Property<string>("GrandPeopleCodeOrIdentityNumber")
                        .HasColumnType("nvarchar(450)");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("SecuritySystem.ApiModels.Grand.SearchGrandResult", b =>
                {
                    b.Property<string>("PersonName")
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("PersonPrCode")
                        .HasColumnType("nvarchar(250)");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("SecuritySystem.ApiModels.Grand.SearchGrand", b =>
                {
                    b.Property<string>("GrandPeopleCodeOrIdentityNumber")
                        .HasColumnType("nvarchar(450)");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("SecuritySystem.ApiModels.Grand.SearchGrandResult", b =>
                {
                    b.Property<string>("PersonName")
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("PersonPrCode")
                        .HasColumnType("nvarchar(250)");

                    b.ToTable((string)null);
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalaryContract", b =>
                {
                    b.Property<int>("PeopleSalaryContractId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PeopleSalaryContractId"));

                    b.Property<long>("PeopleCode")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("PeopleSalaryContractDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("PeopleSalaryContractPrCodeOn")
                        .HasColumnType("int");

                    b.HasKey("PeopleSalaryContractId");

                    b.ToTable("PeopleSalaryContracts");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalaryInfoFormula", b =>
                {
                    b.Property<int>("PeopleSalaryInfoFormulaId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PeopleSalaryInfoFormulaId"));

                    b.Property<int>("PeopleSalaryInfoFormulaFormulaShow")
                        .HasColumnType("int");

                    b.Property<int>("SalaryKindCode")
                        .HasColumnType("int");

                    b.HasKey("PeopleSalaryInfoFormulaId");

                    b.ToTable("PeopleSalaryInfoFormulas");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalarySlip", b =>
                {
                    b.Property<int>("PeopleSalarySlipId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PeopleSalarySlipId"));

                    b.Property<long>("PeopleCode")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("PeopleSalarySlipEndDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("PeopleSalarySlipStartDate")
                        .HasColumnType("datetime2");

                    b.HasKey("PeopleSalarySlipId");

                    b.ToTable("PeopleSalarySlips");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalarySlipTransaction", b =>
                {
                    b.Property<int>("PeopleSalarySlipTransactionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PeopleSalarySlipTransactionId"));

                    b.Property<decimal>("PeopleSalarySlipTransactionAmount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("PeopleSalarySlipTransactionKindCode")
                        .HasColumnType("int");

                    b.Property<int>("PeopleSalarySlipTransactionState")
                        .HasColumnType("int");

                    b.HasKey("PeopleSalarySlipTransactionId");

                    b.ToTable("PeopleSalarySlipTransactions");
                });

            modelBuilder.Entity("SecuritySystem.Data.ServiceSitePostPoints", b =>
                {
                    b.Property<int>("SiteCode")
                        .HasColumnType("int");

                    b.Property<int>("SiteAreaCode")
                        .HasColumnType("int");

                    b.Property<int>("PostPointCode")
                        .HasColumnType("int");

                    b.HasKey("SiteCode", "SiteAreaCode", "PostPointCode");

                    b.ToTable("ServiceSitePostPoints");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalaryInfoFormula", b =>
                {
                    b.HasOne("BlueSky.Data.PeopleSalaryContract", "PeopleSalaryContract")
                        .WithMany("PeopleSalaryInfoFormulas")
                        .HasForeignKey("PeopleSalarySlipId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PeopleSalaryContract");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalarySlipTransaction", b =>
                {
                    b.HasOne("BlueSky.Data.PeopleSalarySlip", "PeopleSalarySlip")
                        .WithMany("PeopleSalarySlipTransactions")
                        .HasForeignKey("PeopleSalarySlipId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PeopleSalarySlip");
                });

            modelBuilder.Entity("SecuritySystem.Data.ServiceSitePostPoints", b =>
                {
                    b.HasOne("SecuritySystem.Data.ServiceSiteAreaGroup", "ServiceSiteArea")
                        .WithMany("ServiceSitePostPoints")
                        .HasForeignKey("SiteCode", "SiteAreaCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ServiceSiteArea");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalarySlip", b =>
                {
                    b.Navigation("PeopleSalarySlipTransactions");
                });

            modelBuilder.Entity("BlueSky.Data.PeopleSalaryContract", b =>
                {
                    b.Navigation("PeopleSalaryInfoFormulas");
                });

            modelBuilder.Entity("SecuritySystem.Data.ServiceSiteAreaGroup", b =>
                {
                    b.Navigation("ServiceSitePostPoints");
                });
#pragma warning restore 612, 618
        }
    }
}

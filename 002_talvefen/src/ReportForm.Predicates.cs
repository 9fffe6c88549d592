/*
 * Supplies predicate, key and selector methods shaped for LINQ-style filtering, ordering and
 * grouping of report data. Methods declared directly on the form read its current selections (oh,
 * ot, ps, coll_fl). StaticLambdas holds stateless selectors reached through one shared Instance.
 * The small scope classes carry the values a single predicate needs: a type, an address guid, a
 * year offset, or a ReportScope that links the XPO Session to the form. A caller must fill a
 * scope's public fields before using its methods, because the methods read them without checks;
 * several EmploymentScope predicates also query the database once for each record they test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace talvefen
{
	public partial class ReportForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Counts the resident entries in coll_fl that point at this farm by Oid and treats five or
		/// more as large: four entries give false, five give true. Every call scans the whole
		/// collection, so running it over n farms costs n full passes.
		/// </summary>
		private bool IsLargeFarm(Farmbase farmbase)
		{
			return this.coll_fl.Count(farmlist => farmlist.farm.Oid == farmbase.Oid) > 4;
		}

		/// <summary>
		/// Each Matches*Type predicate compares only element 0 of the array with the Oid of one
		/// type chosen in oh. An empty array throws IndexOutOfRangeException, and a null type on oh
		/// throws NullReferenceException when .Oid is read.
		/// </summary>
		private bool MatchesBuildingType(int[] x)
		{
			return x[0] == this.oh.hbuildingt.Oid;
		}

		private bool MatchesFundType(int[] x)
		{
			return x[0] == this.oh.fundt.Oid;
		}

		private bool MatchesHouseType(int[] x)
		{
			return x[0] == this.oh.houset.Oid;
		}

		/// <summary>
		/// Unlike its neighbours, this compares element 0 with the form's ot field rather than with
		/// a member of oh.
		/// </summary>
		private bool MatchesSelectedType(int[] x)
		{
			return x[0] == this.ot.Oid;
		}

		private bool MatchesElectricityType(int[] x)
		{
			return x[0] == this.oh.electricityt.Oid;
		}

		private bool MatchesWaterType(int[] x)
		{
			return x[0] == this.oh.watert.Oid;
		}

		private bool MatchesHeatType(int[] x)
		{
			return x[0] == this.oh.heatt.Oid;
		}

		private bool MatchesGasType(int[] x)
		{
			return x[0] == this.oh.gast.Oid;
		}

		private bool MatchesWallMaterialType(int[] x)
		{
			return x[0] == this.oh.wmaterialt.Oid;
		}

		/// <summary>
		/// Matches the same records as StaticLambdas.IsWorkWithoutOrganization (itype 2 with no
		/// organization) but also requires the person to be in ps. ps.Contains is evaluated last,
		/// so it runs only for records that pass the cheap field checks.
		/// </summary>
		private bool IsSelectedWorkWithoutOrganization(Business x)
		{
			return x.itype == 2 && x.organizationt == null && this.ps.Contains(x.p);
		}

		private bool IsSelectedPersonBusiness(Business x)
		{
			return this.ps.Contains(x.p);
		}

		private bool IsSelectedPersonMove(Move x)
		{
			return this.ps.Contains(x.p);
		}

		/// <summary>
		/// Holds stateless selectors and predicates. Because nothing here reads instance data, the
		/// single Instance can serve every caller and every report.
		/// </summary>
		private sealed class StaticLambdas
		{
			public static readonly StaticLambdas Instance = new StaticLambdas();
			internal bool HasSecondPerson(Family x)
			{
				return x.p2 != null;
			}

			internal string TypeName(TypeSpr x)
			{
				return x.fname;
			}

			internal string VehicleTypeName(Vehicle x)
			{
				// Returns an empty string instead of null for a vehicle without a type, so the
				// result can serve as a grouping or ordering key without a null check.
				return (x.vehiclet == null) ? "" : x.vehiclet.fname;
			}

			/// <summary>
			/// Arrivals (itype 1) are split on the purpose name. A move whose mpurposet is null
			/// passes neither IsBirthArrival nor IsOtherArrival, yet it still passes IsArrival, so
			/// the two sub-counts can add up to less than the arrival total.
			/// </summary>
			internal bool IsBirthArrival(Move move)
			{
				return move.itype == 1 && move.mpurposet != null && (move.mpurposet.fname == "Рождение");
			}

			internal bool IsOtherArrival(Move move)
			{
				return move.itype == 1 && move.mpurposet != null && (move.mpurposet.fname != "Рождение");
			}

			/// <summary>
			/// Departures (itype 2) follow the same split as arrivals: a null purpose fails both
			/// departure sub-predicates while still passing IsDeparture.
			/// </summary>
			internal bool IsDeathDeparture(Move move)
			{
				return move.itype == 2 && move.mpurposet != null && (move.mpurposet.fname == "Смерть");
			}

			internal bool IsOtherDeparture(Move move)
			{
				return move.itype == 2 && move.mpurposet != null && (move.mpurposet.fname != "Смерть");
			}

			internal int FarmAccountLength(Farmlist x)
			{
				// Reads the farm's account length. Ordering by this and then by FarmAccount puts
				// "9" before "10", which plain string order would reverse. A null account throws.
				return x.farm.account.Length;
			}

			internal string FarmAccount(Farmlist x)
			{
				return x.farm.account;
			}

			internal string FarmTitle(Farmlist x)
			{
				return x.farm.ToString();
			}

			internal int FarmOid(Farmlist x)
			{
				return x.farm.Oid;
			}

			internal int AccountLength(Farmbase x)
			{
				return x.account.Length;
			}

			internal string Account(Farmbase x)
			{
				return x.account;
			}

			internal bool IsSecondCellEmpty(DataRow w)
			{
				// ItemArray builds a new array of the row's values on each call, and a row with
				// fewer than two columns throws. A null value yields null through ?., and DBNull
				// yields an empty string; both count as empty, as does text made only of spaces.
				return string.IsNullOrWhiteSpace(w.ItemArray[1]?.ToString());
			}

			internal int FirstItem(int[] x)
			{
				return x[0];
			}

			internal string StreetName(Farmbase x)
			{
				return x.adres.sname;
			}

			/// <summary>
			/// HouseNumberLength and FlatNumberLength give the same length-then-text ordering for
			/// house and flat numbers that the account selectors give for accounts.
			/// </summary>
			internal int HouseNumberLength(Farmbase x)
			{
				return x.housen.Length;
			}

			internal string HouseNumber(Farmbase x)
			{
				return x.housen;
			}

			internal string BuildingNumber(Farmbase x)
			{
				return x.buildingn;
			}

			internal int FlatNumberLength(Farmbase x)
			{
				return x.flatn.Length;
			}

			internal string FlatNumber(Farmbase x)
			{
				return x.flatn;
			}

			internal int HouseAccountLength(House x)
			{
				return x.farm.account.Length;
			}

			internal string HouseAccount(House x)
			{
				return x.farm.account;
			}

			internal bool IsArrival(Move x)
			{
				return x.itype == 1;
			}

			internal string ArrivalPersonName(Move x)
			{
				return x.p.ToString();
			}

			internal bool IsDeparture(Move x)
			{
				return x.itype == 2;
			}

			internal string DeparturePersonName(Move x)
			{
				return x.p.ToString();
			}

			internal string ResidentName(Farmlist x)
			{
				return x.p.ToString();
			}

			/// <summary>
			/// Same test as IsWork narrowed to records with no organization; the form's
			/// IsSelectedWorkWithoutOrganization adds the ps filter on top of it.
			/// </summary>
			internal bool IsWorkWithoutOrganization(Business x)
			{
				return x.itype == 2 && x.organizationt == null;
			}

			internal string WorkPersonName(Business x)
			{
				return x.p.ToString();
			}

			internal string BusinessPersonName(Business x)
			{
				return x.p.ToString();
			}

			internal bool IsWork(Business x)
			{
				return x.itype == 2;
			}

			internal string WorkerName(Business x)
			{
				return x.p.ToString();
			}

			/// <summary>
			/// Selects pension records (itype 3) whose pension type is missing.
			/// </summary>
			internal bool IsPensionWithoutType(Business x)
			{
				return x.itype == 3 && x.pensiont == null;
			}

			internal string PensionerName(Business x)
			{
				return x.p.ToString();
			}

			internal string HouseFarmTitle(House x)
			{
				return x.farm.ToString();
			}

			internal string SectionFarmTitle(Section x)
			{
				return x.farm.ToString();
			}

			internal string ResidentFullName(Farmlist fl)
			{
				return fl.p.FullName();
			}

			internal Adres FarmAddress(Farmbase x)
			{
				return x.adres;
			}

			internal People ResidentPerson(Farmlist s)
			{
				return s.p;
			}
		}

		/// <summary>
		/// Shared context for the scope classes: the XPO Session used for lookups and the form
		/// whose date, oh and cr_book they read. Both fields must be assigned before any method
		/// runs.
		/// </summary>
		private sealed class ReportScope
		{
			public Session sess;
			public ReportForm form;
			/// <summary>
			/// Looks up the HbuildingType reference entry whose info1 equals the info1 of the
			/// selected building type, then compares its Oid with element 0. The lookup runs again
			/// on every call, and if no entry matches, FindObject returns null and reading .Oid
			/// throws.
			/// </summary>
			internal bool MatchesBuildingTypeByCode(int[] x)
			{
				return x[0] == this.sess.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("type", "HbuildingType"), new BinaryOperator("info1", this.form.oh.hbuildingt.info1))).Oid;
			}

			/// <summary>
			/// Same lookup as MatchesBuildingTypeByCode, but against FundType entries keyed by the
			/// selected fund type's info1.
			/// </summary>
			internal bool MatchesFundTypeByCode(int[] x)
			{
				return x[0] == this.sess.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("type", "FundType"), new BinaryOperator("info1", this.form.oh.fundt.info1))).Oid;
			}
		}

		private sealed class TypeScope
		{
			public TypeSpr ot;
			/// <summary>
			/// A type's code is its info2 unless info2 is exactly the empty string; in that case
			/// the code is the first character of info1. For example, info2 "" with info1 "AB"
			/// gives "A", and that code must equal ot.info1. A null info2 is used as is and so
			/// matches only a null ot.info1. An empty info1 in the fallback case throws from
			/// Substring.
			/// </summary>
			internal bool MatchesTypeCode(TypeSpr t)
			{
				return ((t.info2 == "") ? t.info1.Substring(0, 1) : t.info2) == this.ot.info1;
			}
		}

		private sealed class VehicleYearScope
		{
			/// <summary>
			/// Both fields must be set before the predicate is used. The cutoff is built from the
			/// form's date with its time part stripped and is recomputed on every call.
			/// </summary>
			public int yearsAgo;
			public ReportScope scope;
			internal bool WasRegisteredYearsAgo(Vehicle x)
			{
				// A vehicle counts as held yearsAgo years before the report date when it was registered
				// strictly before that day and either has no deregistration date (MinValue) or was
				// deregistered strictly after it. For example, with a report date of 2020-05-10
				// and yearsAgo = 2, the cutoff is 2018-05-10.
				return x.date1 < this.scope.form.date.Date.AddYears(-this.yearsAgo) && (x.date2 == DateTime.MinValue || x.date2 > this.scope.form.date.Date.AddYears(-this.yearsAgo));
			}
		}

		/// <summary>
		/// Carries no logic of its own; it pairs a vehicle type with the ReportScope so that
		/// VehicleTypeYearScope can reach both through one field.
		/// </summary>
		private sealed class VehicleTypeScope
		{
			public TypeSpr type;
			public ReportScope scope;
		}

		private sealed class VehicleTypeYearScope
		{
			public int yearsAgo;
			public VehicleTypeScope typeScope;
			internal bool WasTypeRegisteredYearsAgo(Vehicle x)
			{
				// Applies the same held-at-cutoff test as VehicleYearScope.WasRegisteredYearsAgo
				// and also requires the vehicle's type. The type check uses == on the objects,
				// whereas the category and cattle scopes compare Oid values.
				return x.date1 < this.typeScope.scope.form.date.Date.AddYears(-this.yearsAgo) && (x.date2 == DateTime.MinValue || x.date2 > this.typeScope.scope.form.date.Date.AddYears(-this.yearsAgo)) && x.vehiclet == this.typeScope.type;
			}
		}

		private sealed class CattleCategoryScope
		{
			public TypeSpr category;
			/// <summary>
			/// Compares Oid values, so a cattle record whose category is null throws instead of
			/// failing the test.
			/// </summary>
			internal bool IsInCategory(Cattle x)
			{
				return x.cattlecategoryt.Oid == this.category.Oid;
			}

		}

		private sealed class CattleTypeScope
		{
			public TypeSpr type;
			/// <summary>
			/// Compares Oid values, so a cattle record without a type throws.
			/// </summary>
			internal bool IsOfType(Cattle x)
			{
				return x.cattlet.Oid == this.type.Oid;
			}

		}

		private sealed class VehicleCategoryScope
		{
			public TypeSpr category;
			internal bool IsInCategory(Vehicle x)
			{
				// Compares Oid values, so a vehicle without a category throws.
				return x.vehiclecategoryt.Oid == this.category.Oid;
			}

		}

		private sealed class AddressScope
		{
			/// <summary>
			/// Holds the parent address guid. Each predicate compares it by ordinal string equality
			/// with the parent_guid of the farm's address.
			/// </summary>
			public string guid;
			internal bool IsFarmInAddress(Farmbase farmbase)
			{
				return farmbase.adres.parent_guid == this.guid;
			}

			internal bool IsResidentInAddress(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid;
			}
		}

		/// <summary>
		/// Holds the address guid and the ReportScope. The age band predicates compute the age with
		/// the form's FullYears from the birth date to the report date, and they compute it twice
		/// per call.
		/// </summary>
		private sealed class AgeGroupScope
		{
			public string guid;
			public ReportScope scope;
			internal bool IsResidentInAddress(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid;
			}

			/// <summary>
			/// Each band keeps exclusive bounds: &gt; -1 and &lt; 4 admit whole-year ages 0 through
			/// 3, and the next band starts at &gt; 3. The female bands are 0–3, 4–7, 8–14, 15–18,
			/// 19–25, 26–55 and over 55; they neither overlap nor leave gaps, so a resident aged 7
			/// falls only into IsGirl4To7. A negative age, or a sex string other than the two exact
			/// literals, falls into no band.
			/// </summary>
			internal bool IsGirlUpTo3(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > -1 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 4 && farmlist.p.sex == "Женский";
			}

			internal bool IsGirl4To7(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 3 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 8 && farmlist.p.sex == "Женский";
			}

			internal bool IsGirl8To14(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 7 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 15 && farmlist.p.sex == "Женский";
			}

			internal bool IsGirl15To18(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 14 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 19 && farmlist.p.sex == "Женский";
			}

			internal bool IsWoman19To25(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 18 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 26 && farmlist.p.sex == "Женский";
			}

			internal bool IsWoman26To55(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 25 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 56 && farmlist.p.sex == "Женский";
			}

			/// <summary>
			/// This is the only female band with no upper bound; it takes every age above 55.
			/// </summary>
			internal bool IsWomanOver55(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 55 && farmlist.p.sex == "Женский";
			}

			/// <summary>
			/// The male bands match the female ones up to 25, then split at 60 instead of 55: 26–60
			/// and over 60.
			/// </summary>
			internal bool IsBoyUpTo3(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > -1 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 4 && farmlist.p.sex == "Мужской";
			}

			internal bool IsBoy4To7(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 3 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 8 && farmlist.p.sex == "Мужской";
			}

			internal bool IsBoy8To14(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 7 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 15 && farmlist.p.sex == "Мужской";
			}

			internal bool IsBoy15To18(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 14 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 19 && farmlist.p.sex == "Мужской";
			}

			internal bool IsMan19To25(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 18 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 26 && farmlist.p.sex == "Мужской";
			}

			internal bool IsMan26To60(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 25 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 61 && farmlist.p.sex == "Мужской";
			}

			internal bool IsManOver60(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > 60 && farmlist.p.sex == "Мужской";
			}
		}

		/// <summary>
		/// Holds the address guid and the ReportScope. Apart from the two in-memory address and age
		/// checks, each predicate tests the Business record's own fields first and then runs a
		/// database lookup. The lookup looks for a Farmlist entry for the same person at this
		/// address that also passes the form's cr_book criterion and has date2 null or on or after
		/// the report date (BetweenOperator includes both ends). Because &amp;&amp; short-circuits,
		/// the lookup runs only for records that pass the field tests.
		/// </summary>
		private sealed class EmploymentScope
		{
			public string guid;
			public ReportScope scope;
			internal bool IsResidentInAddress(Farmlist farmlist)
			{
				return farmlist.farm.adres.parent_guid == this.guid;
			}

			internal bool IsEmployedOrgType5(Business business)
			{
				// This predicate accepts work records (itype 2) whose organization info1 is
				// exactly "5", subject to the residence lookup.
				return business.itype == 2 && business.organizationt != null && business.organizationt.info1 == "5" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsEmployedOrgType6(Business business)
			{
				return business.itype == 2 && business.organizationt != null && business.organizationt.info1 == "6" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsEmployedOtherOrgType(Business business)
			{
				// Excludes only the codes "5" and "6", so a record with code "3" or "4" passes
				// both this predicate and IsEmployedOrgType3 or IsEmployedOrgType4.
				return business.itype == 2 && business.organizationt != null && business.organizationt.info1 != "5" && business.organizationt.info1 != "6" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsEmployedOrgType3(Business business)
			{
				return business.itype == 2 && business.organizationt != null && business.organizationt.info1 == "3" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsEmployedOrgType4(Business business)
			{
				return business.itype == 2 && business.organizationt != null && business.organizationt.info1 == "4" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsType4Or5Resident(Business business)
			{
				// A record with itype 5 satisfies both this predicate and IsType5Resident.
				return (business.itype == 4 || business.itype == 5) && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsType5Resident(Business business)
			{
				return business.itype == 5 && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsPensionerResident(Business business)
			{
				return business.itype == 3 && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool IsWorkingPensionerResident(Business business)
			{
				// Runs two lookups. The first is the residence check shared with
				// IsPensionerResident; the second looks for any work record (itype 2, end false)
				// for the same person. The second lookup is not limited by address or date, and it
				// runs only when the first finds a match.
				return business.itype == 3 && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null && this.scope.sess.FindObject<Business>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new BinaryOperator("p.Oid", business.p.Oid),
					new BinaryOperator("itype", 2),
					new BinaryOperator("end", false)
				})) != null;
			}

			internal bool IsMinorResident(Farmlist farmlist)
			{
				// Evaluated in memory without a query: an age greater than -1 and less than 19
				// means whole years 0 through 18 at this address. Unlike the lookups, it does not
				// apply date2 or cr_book.
				return farmlist.farm.adres.parent_guid == this.guid && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) < 19 && this.scope.form.FullYears(farmlist.p.bdate, this.scope.form.date) > -1;
			}

			internal bool HasEducationLevel3(Business business)
			{
				// Selects education records (itype 1) whose education type's info2 is "3".
				// HasEducationLevel2 differs only in the code "2", and both use the residence
				// lookup.
				return business.itype == 1 && business.educationt != null && business.educationt.info2 == "3" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}

			internal bool HasEducationLevel2(Business business)
			{
				return business.itype == 1 && business.educationt != null && business.educationt.info2 == "2" && this.scope.sess.FindObject<Farmlist>(new GroupOperator(GroupOperatorType.And, new CriteriaOperator[]
				{
					new GroupOperator(GroupOperatorType.Or, new CriteriaOperator[]
					{
						new NullOperator("date2"),
						new BetweenOperator("date2", this.scope.form.date, DateTime.MaxValue)
					}),
					new BinaryOperator("farm.adres.parent_guid", this.guid),
					this.scope.form.cr_book,
					new BinaryOperator("p.Oid", business.p.Oid)
				})) != null;
			}
		}
	}
}

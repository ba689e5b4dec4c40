/*
 * Maps one row of the TARIFA_DIETA_PASAJERO table onto a plain object: six integer codes plus one
 * hundred decimal prices numbered 001 to 100. A caller fills the object through its properties or
 * from a DataRow with LlenaDatos, then calls Insert, Update or Delete. Each of those builds its
 * SQL text and a ListaParamsProc and hands both to InterfaceSQL.EjecutarComandoSQL. Update and
 * Delete find the row by company, tariff, service type, service and vehicle type, and every SQL
 * method takes the company from Globals.ID_COMPANY rather than from the object.
 * AsignacionMasivaDietas reads no row state: it sends a concept code and two strings to a stored
 * procedure and turns its one-character output flag into a bool.
 */
namespace Capa_Negocio
{
    using System;
    using System.Data;

    /// <summary>
    /// Each instance is a mutable holder for one tariff row, and nothing in the class validates
    /// values. Ranges, signs and whether the referenced codes exist are left to callers and to the
    /// database. The hundred prices are independent of one another, none is derived from another,
    /// and the only members that read them are Insert and Update.
    /// </summary>
    public class TarifaDietaPasajero
    {
        private string _sOrigenError;
        /// <summary>
        /// Backing value of the ID_COMPANY property. LlenaDatos fills it from a row, but Insert,
        /// Update and Delete ignore it and bind Globals.ID_COMPANY instead. Setting it therefore
        /// has no effect on what is written or matched in the table.
        /// </summary>
        private int _ID_COMPANY;
        /// <summary>
        /// Second of the five values that pick the row in the WHERE clauses of Update and Delete,
        /// after the company. Update also writes this column from the same parameter it matches on,
        /// so its stored value cannot be changed through Update. Changing it means deleting the old
        /// row and inserting a new one.
        /// </summary>
        private int _COD_TARIFA;
        /// <summary>
        /// Third part of the row lookup. Like the other integer codes it starts at 0. An object
        /// whose key was never set will, on Update or Delete, target rows whose code is 0 instead
        /// of failing.
        /// </summary>
        private int _COD_TARIFA_TIPO_SERVICIO;
        /// <summary>
        /// Fourth part of the match key. Insert writes it exactly as held, and there is no check
        /// here that the same combination of codes already exists. A second Insert with the same
        /// five key values is accepted or refused only by the table's own constraints.
        /// </summary>
        private int _COD_TARIFA_SERVICIO;
        /// <summary>
        /// Fifth and last part of the match key. The WHERE clauses join all five parts with AND, so
        /// a row is touched only when every one of them matches.
        /// </summary>
        private int _COD_VEHICULO_TIPO;
        /// <summary>
        /// Unlike the five codes above, this one is not part of the match key. Insert stores it,
        /// Update rewrites it on the matched row, and Delete does not look at it, so a delete
        /// removes matching rows whatever concept they hold. AsignacionMasivaDietas does not read
        /// it either; that method takes its concept code as an argument.
        /// </summary>
        private int _COD_DIETA_CONCEPTO;
        /// <summary>
        /// First of one hundred decimal prices, each stored in the column of the same name and
        /// bound as SqlDbType.Decimal. The three-digit names are spelled out by hand in several
        /// places: the fields, the properties, Init, the INSERT and UPDATE texts, both parameter
        /// lists and LlenaDatos. Adding or renaming a price means editing every one of those places
        /// the same way.
        /// </summary>
        private decimal _PRECIO_PAX_001;
        private decimal _PRECIO_PAX_002;
        private decimal _PRECIO_PAX_003;
        private decimal _PRECIO_PAX_004;
        private decimal _PRECIO_PAX_005;
        private decimal _PRECIO_PAX_006;
        private decimal _PRECIO_PAX_007;
        private decimal _PRECIO_PAX_008;
        private decimal _PRECIO_PAX_009;
        private decimal _PRECIO_PAX_010;
        private decimal _PRECIO_PAX_011;
        private decimal _PRECIO_PAX_012;
        private decimal _PRECIO_PAX_013;
        private decimal _PRECIO_PAX_014;
        private decimal _PRECIO_PAX_015;
        private decimal _PRECIO_PAX_016;
        private decimal _PRECIO_PAX_017;
        private decimal _PRECIO_PAX_018;
        private decimal _PRECIO_PAX_019;
        private decimal _PRECIO_PAX_020;
        private decimal _PRECIO_PAX_021;
        private decimal _PRECIO_PAX_022;
        private decimal _PRECIO_PAX_023;
        private decimal _PRECIO_PAX_024;
        private decimal _PRECIO_PAX_025;
        private decimal _PRECIO_PAX_026;
        private decimal _PRECIO_PAX_027;
        private decimal _PRECIO_PAX_028;
        private decimal _PRECIO_PAX_029;
        private decimal _PRECIO_PAX_030;
        private decimal _PRECIO_PAX_031;
        private decimal _PRECIO_PAX_032;
        private decimal _PRECIO_PAX_033;
        private decimal _PRECIO_PAX_034;
        private decimal _PRECIO_PAX_035;
        private decimal _PRECIO_PAX_036;
        private decimal _PRECIO_PAX_037;
        private decimal _PRECIO_PAX_038;
        private decimal _PRECIO_PAX_039;
        private decimal _PRECIO_PAX_040;
        private decimal _PRECIO_PAX_041;
        private decimal _PRECIO_PAX_042;
        private decimal _PRECIO_PAX_043;
        private decimal _PRECIO_PAX_044;
        private decimal _PRECIO_PAX_045;
        private decimal _PRECIO_PAX_046;
        private decimal _PRECIO_PAX_047;
        private decimal _PRECIO_PAX_048;
        private decimal _PRECIO_PAX_049;
        private decimal _PRECIO_PAX_050;
        private decimal _PRECIO_PAX_051;
        private decimal _PRECIO_PAX_052;
        private decimal _PRECIO_PAX_053;
        private decimal _PRECIO_PAX_054;
        private decimal _PRECIO_PAX_055;
        private decimal _PRECIO_PAX_056;
        private decimal _PRECIO_PAX_057;
        private decimal _PRECIO_PAX_058;
        private decimal _PRECIO_PAX_059;
        private decimal _PRECIO_PAX_060;
        private decimal _PRECIO_PAX_061;
        private decimal _PRECIO_PAX_062;
        private decimal _PRECIO_PAX_063;
        private decimal _PRECIO_PAX_064;
        private decimal _PRECIO_PAX_065;
        private decimal _PRECIO_PAX_066;
        private decimal _PRECIO_PAX_067;
        private decimal _PRECIO_PAX_068;
        private decimal _PRECIO_PAX_069;
        private decimal _PRECIO_PAX_070;
        private decimal _PRECIO_PAX_071;
        private decimal _PRECIO_PAX_072;
        private decimal _PRECIO_PAX_073;
        private decimal _PRECIO_PAX_074;
        private decimal _PRECIO_PAX_075;
        private decimal _PRECIO_PAX_076;
        private decimal _PRECIO_PAX_077;
        private decimal _PRECIO_PAX_078;
        private decimal _PRECIO_PAX_079;
        private decimal _PRECIO_PAX_080;
        private decimal _PRECIO_PAX_081;
        private decimal _PRECIO_PAX_082;
        private decimal _PRECIO_PAX_083;
        private decimal _PRECIO_PAX_084;
        private decimal _PRECIO_PAX_085;
        private decimal _PRECIO_PAX_086;
        private decimal _PRECIO_PAX_087;
        private decimal _PRECIO_PAX_088;
        private decimal _PRECIO_PAX_089;
        private decimal _PRECIO_PAX_090;
        private decimal _PRECIO_PAX_091;
        private decimal _PRECIO_PAX_092;
        private decimal _PRECIO_PAX_093;
        private decimal _PRECIO_PAX_094;
        private decimal _PRECIO_PAX_095;
        private decimal _PRECIO_PAX_096;
        private decimal _PRECIO_PAX_097;
        private decimal _PRECIO_PAX_098;
        private decimal _PRECIO_PAX_099;
        /// <summary>
        /// Last price slot; there is no 101st. No member here turns a passenger count into a slot,
        /// so any rule for choosing one from a number belongs to callers.
        /// </summary>
        private decimal _PRECIO_PAX_100;

        /// <summary>
        /// The getter returns whatever was last set or loaded, and the setter accepts any int. The
        /// SQL methods bypass this property. With Globals.ID_COMPANY = 3 and this property = 7, an
        /// Insert writes 3 and an Update or Delete matches only rows of company 3.
        /// </summary>
        public int ID_COMPANY
        {
            get
            {
                return _ID_COMPANY;
            }
            set
            {
                _ID_COMPANY = value;
            }
        }

        /// <summary>
        /// Plain read and write of the tariff code with no validation. A value of 0 or a negative
        /// number is stored and sent as is.
        /// </summary>
        public int COD_TARIFA
        {
            get
            {
                return _COD_TARIFA;
            }
            set
            {
                _COD_TARIFA = value;
            }
        }

        /// <summary>
        /// Insert, Update and Delete read this getter when each builds its parameters. A value
        /// changed after one call therefore affects only later calls.
        /// </summary>
        public int COD_TARIFA_TIPO_SERVICIO
        {
            get
            {
                return _COD_TARIFA_TIPO_SERVICIO;
            }
            set
            {
                _COD_TARIFA_TIPO_SERVICIO = value;
            }
        }

        /// <summary>
        /// No member keeps the original key once it is changed. Setting this property and then
        /// calling Update or Delete targets the row with the new value, not the row the object was
        /// loaded from.
        /// </summary>
        public int COD_TARIFA_SERVICIO
        {
            get
            {
                return _COD_TARIFA_SERVICIO;
            }
            set
            {
                _COD_TARIFA_SERVICIO = value;
            }
        }

        /// <summary>
        /// Together with the other codes, the vehicle type is the only way the object identifies
        /// its row, since the class holds no separate row identifier.
        /// </summary>
        public int COD_VEHICULO_TIPO
        {
            get
            {
                return _COD_VEHICULO_TIPO;
            }
            set
            {
                _COD_VEHICULO_TIPO = value;
            }
        }

        /// <summary>
        /// Setting this before Update moves the matched row to a new concept, because the UPDATE
        /// SET list includes COD_DIETA_CONCEPTO while its WHERE clause does not.
        /// </summary>
        public int COD_DIETA_CONCEPTO
        {
            get
            {
                return _COD_DIETA_CONCEPTO;
            }
            set
            {
                _COD_DIETA_CONCEPTO = value;
            }
        }

        /// <summary>
        /// Each price property passes straight through to its field, with no rounding, range or
        /// sign checks. A negative value set here reaches the database unchanged through Insert or
        /// Update.
        /// </summary>
        public decimal PRECIO_PAX_001
        {
            get
            {
                return _PRECIO_PAX_001;
            }
            set
            {
                _PRECIO_PAX_001 = value;
            }
        }

        public decimal PRECIO_PAX_002
        {
            get
            {
                return _PRECIO_PAX_002;
            }
            set
            {
                _PRECIO_PAX_002 = value;
            }
        }

        public decimal PRECIO_PAX_003
        {
            get
            {
                return _PRECIO_PAX_003;
            }
            set
            {
                _PRECIO_PAX_003 = value;
            }
        }

        public decimal PRECIO_PAX_004
        {
            get
            {
                return _PRECIO_PAX_004;
            }
            set
            {
                _PRECIO_PAX_004 = value;
            }
        }

        public decimal PRECIO_PAX_005
        {
            get
            {
                return _PRECIO_PAX_005;
            }
            set
            {
                _PRECIO_PAX_005 = value;
            }
        }

        public decimal PRECIO_PAX_006
        {
            get
            {
                return _PRECIO_PAX_006;
            }
            set
            {
                _PRECIO_PAX_006 = value;
            }
        }

        public decimal PRECIO_PAX_007
        {
            get
            {
                return _PRECIO_PAX_007;
            }
            set
            {
                _PRECIO_PAX_007 = value;
            }
        }

        public decimal PRECIO_PAX_008
        {
            get
            {
                return _PRECIO_PAX_008;
            }
            set
            {
                _PRECIO_PAX_008 = value;
            }
        }

        public decimal PRECIO_PAX_009
        {
            get
            {
                return _PRECIO_PAX_009;
            }
            set
            {
                _PRECIO_PAX_009 = value;
            }
        }

        public decimal PRECIO_PAX_010
        {
            get
            {
                return _PRECIO_PAX_010;
            }
            set
            {
                _PRECIO_PAX_010 = value;
            }
        }

        public decimal PRECIO_PAX_011
        {
            get
            {
                return _PRECIO_PAX_011;
            }
            set
            {
                _PRECIO_PAX_011 = value;
            }
        }

        public decimal PRECIO_PAX_012
        {
            get
            {
                return _PRECIO_PAX_012;
            }
            set
            {
                _PRECIO_PAX_012 = value;
            }
        }

        public decimal PRECIO_PAX_013
        {
            get
            {
                return _PRECIO_PAX_013;
            }
            set
            {
                _PRECIO_PAX_013 = value;
            }
        }

        public decimal PRECIO_PAX_014
        {
            get
            {
                return _PRECIO_PAX_014;
            }
            set
            {
                _PRECIO_PAX_014 = value;
            }
        }

        public decimal PRECIO_PAX_015
        {
            get
            {
                return _PRECIO_PAX_015;
            }
            set
            {
                _PRECIO_PAX_015 = value;
            }
        }

        public decimal PRECIO_PAX_016
        {
            get
            {
                return _PRECIO_PAX_016;
            }
            set
            {
                _PRECIO_PAX_016 = value;
            }
        }

        public decimal PRECIO_PAX_017
        {
            get
            {
                return _PRECIO_PAX_017;
            }
            set
            {
                _PRECIO_PAX_017 = value;
            }
        }

        public decimal PRECIO_PAX_018
        {
            get
            {
                return _PRECIO_PAX_018;
            }
            set
            {
                _PRECIO_PAX_018 = value;
            }
        }

        public decimal PRECIO_PAX_019
        {
            get
            {
                return _PRECIO_PAX_019;
            }
            set
            {
                _PRECIO_PAX_019 = value;
            }
        }

        public decimal PRECIO_PAX_020
        {
            get
            {
                return _PRECIO_PAX_020;
            }
            set
            {
                _PRECIO_PAX_020 = value;
            }
        }

        public decimal PRECIO_PAX_021
        {
            get
            {
                return _PRECIO_PAX_021;
            }
            set
            {
                _PRECIO_PAX_021 = value;
            }
        }

        public decimal PRECIO_PAX_022
        {
            get
            {
                return _PRECIO_PAX_022;
            }
            set
            {
                _PRECIO_PAX_022 = value;
            }
        }

        public decimal PRECIO_PAX_023
        {
            get
            {
                return _PRECIO_PAX_023;
            }
            set
            {
                _PRECIO_PAX_023 = value;
            }
        }

        public decimal PRECIO_PAX_024
        {
            get
            {
                return _PRECIO_PAX_024;
            }
            set
            {
                _PRECIO_PAX_024 = value;
            }
        }

        public decimal PRECIO_PAX_025
        {
            get
            {
                return _PRECIO_PAX_025;
            }
            set
            {
                _PRECIO_PAX_025 = value;
            }
        }

        public decimal PRECIO_PAX_026
        {
            get
            {
                return _PRECIO_PAX_026;
            }
            set
            {
                _PRECIO_PAX_026 = value;
            }
        }

        public decimal PRECIO_PAX_027
        {
            get
            {
                return _PRECIO_PAX_027;
            }
            set
            {
                _PRECIO_PAX_027 = value;
            }
        }

        public decimal PRECIO_PAX_028
        {
            get
            {
                return _PRECIO_PAX_028;
            }
            set
            {
                _PRECIO_PAX_028 = value;
            }
        }

        public decimal PRECIO_PAX_029
        {
            get
            {
                return _PRECIO_PAX_029;
            }
            set
            {
                _PRECIO_PAX_029 = value;
            }
        }

        public decimal PRECIO_PAX_030
        {
            get
            {
                return _PRECIO_PAX_030;
            }
            set
            {
                _PRECIO_PAX_030 = value;
            }
        }

        public decimal PRECIO_PAX_031
        {
            get
            {
                return _PRECIO_PAX_031;
            }
            set
            {
                _PRECIO_PAX_031 = value;
            }
        }

        public decimal PRECIO_PAX_032
        {
            get
            {
                return _PRECIO_PAX_032;
            }
            set
            {
                _PRECIO_PAX_032 = value;
            }
        }

        public decimal PRECIO_PAX_033
        {
            get
            {
                return _PRECIO_PAX_033;
            }
            set
            {
                _PRECIO_PAX_033 = value;
            }
        }

        public decimal PRECIO_PAX_034
        {
            get
            {
                return _PRECIO_PAX_034;
            }
            set
            {
                _PRECIO_PAX_034 = value;
            }
        }

        public decimal PRECIO_PAX_035
        {
            get
            {
                return _PRECIO_PAX_035;
            }
            set
            {
                _PRECIO_PAX_035 = value;
            }
        }

        public decimal PRECIO_PAX_036
        {
            get
            {
                return _PRECIO_PAX_036;
            }
            set
            {
                _PRECIO_PAX_036 = value;
            }
        }

        public decimal PRECIO_PAX_037
        {
            get
            {
                return _PRECIO_PAX_037;
            }
            set
            {
                _PRECIO_PAX_037 = value;
            }
        }

        public decimal PRECIO_PAX_038
        {
            get
            {
                return _PRECIO_PAX_038;
            }
            set
            {
                _PRECIO_PAX_038 = value;
            }
        }

        public decimal PRECIO_PAX_039
        {
            get
            {
                return _PRECIO_PAX_039;
            }
            set
            {
                _PRECIO_PAX_039 = value;
            }
        }

        public decimal PRECIO_PAX_040
        {
            get
            {
                return _PRECIO_PAX_040;
            }
            set
            {
                _PRECIO_PAX_040 = value;
            }
        }

        public decimal PRECIO_PAX_041
        {
            get
            {
                return _PRECIO_PAX_041;
            }
            set
            {
                _PRECIO_PAX_041 = value;
            }
        }

        public decimal PRECIO_PAX_042
        {
            get
            {
                return _PRECIO_PAX_042;
            }
            set
            {
                _PRECIO_PAX_042 = value;
            }
        }

        public decimal PRECIO_PAX_043
        {
            get
            {
                return _PRECIO_PAX_043;
            }
            set
            {
                _PRECIO_PAX_043 = value;
            }
        }

        public decimal PRECIO_PAX_044
        {
            get
            {
                return _PRECIO_PAX_044;
            }
            set
            {
                _PRECIO_PAX_044 = value;
            }
        }

        public decimal PRECIO_PAX_045
        {
            get
            {
                return _PRECIO_PAX_045;
            }
            set
            {
                _PRECIO_PAX_045 = value;
            }
        }

        public decimal PRECIO_PAX_046
        {
            get
            {
                return _PRECIO_PAX_046;
            }
            set
            {
                _PRECIO_PAX_046 = value;
            }
        }

        public decimal PRECIO_PAX_047
        {
            get
            {
                return _PRECIO_PAX_047;
            }
            set
            {
                _PRECIO_PAX_047 = value;
            }
        }

        public decimal PRECIO_PAX_048
        {
            get
            {
                return _PRECIO_PAX_048;
            }
            set
            {
                _PRECIO_PAX_048 = value;
            }
        }

        public decimal PRECIO_PAX_049
        {
            get
            {
                return _PRECIO_PAX_049;
            }
            set
            {
                _PRECIO_PAX_049 = value;
            }
        }

        public decimal PRECIO_PAX_050
        {
            get
            {
                return _PRECIO_PAX_050;
            }
            set
            {
                _PRECIO_PAX_050 = value;
            }
        }

        public decimal PRECIO_PAX_051
        {
            get
            {
                return _PRECIO_PAX_051;
            }
            set
            {
                _PRECIO_PAX_051 = value;
            }
        }

        public decimal PRECIO_PAX_052
        {
            get
            {
                return _PRECIO_PAX_052;
            }
            set
            {
                _PRECIO_PAX_052 = value;
            }
        }

        public decimal PRECIO_PAX_053
        {
            get
            {
                return _PRECIO_PAX_053;
            }
            set
            {
                _PRECIO_PAX_053 = value;
            }
        }

        public decimal PRECIO_PAX_054
        {
            get
            {
                return _PRECIO_PAX_054;
            }
            set
            {
                _PRECIO_PAX_054 = value;
            }
        }

        public decimal PRECIO_PAX_055
        {
            get
            {
                return _PRECIO_PAX_055;
            }
            set
            {
                _PRECIO_PAX_055 = value;
            }
        }

        public decimal PRECIO_PAX_056
        {
            get
            {
                return _PRECIO_PAX_056;
            }
            set
            {
                _PRECIO_PAX_056 = value;
            }
        }

        public decimal PRECIO_PAX_057
        {
            get
            {
                return _PRECIO_PAX_057;
            }
            set
            {
                _PRECIO_PAX_057 = value;
            }
        }

        public decimal PRECIO_PAX_058
        {
            get
            {
                return _PRECIO_PAX_058;
            }
            set
            {
                _PRECIO_PAX_058 = value;
            }
        }

        public decimal PRECIO_PAX_059
        {
            get
            {
                return _PRECIO_PAX_059;
            }
            set
            {
                _PRECIO_PAX_059 = value;
            }
        }

        public decimal PRECIO_PAX_060
        {
            get
            {
                return _PRECIO_PAX_060;
            }
            set
            {
                _PRECIO_PAX_060 = value;
            }
        }

        public decimal PRECIO_PAX_061
        {
            get
            {
                return _PRECIO_PAX_061;
            }
            set
            {
                _PRECIO_PAX_061 = value;
            }
        }

        public decimal PRECIO_PAX_062
        {
            get
            {
                return _PRECIO_PAX_062;
            }
            set
            {
                _PRECIO_PAX_062 = value;
            }
        }

        public decimal PRECIO_PAX_063
        {
            get
            {
                return _PRECIO_PAX_063;
            }
            set
            {
                _PRECIO_PAX_063 = value;
            }
        }

        public decimal PRECIO_PAX_064
        {
            get
            {
                return _PRECIO_PAX_064;
            }
            set
            {
                _PRECIO_PAX_064 = value;
            }
        }

        public decimal PRECIO_PAX_065
        {
            get
            {
                return _PRECIO_PAX_065;
            }
            set
            {
                _PRECIO_PAX_065 = value;
            }
        }

        public decimal PRECIO_PAX_066
        {
            get
            {
                return _PRECIO_PAX_066;
            }
            set
            {
                _PRECIO_PAX_066 = value;
            }
        }

        public decimal PRECIO_PAX_067
        {
            get
            {
                return _PRECIO_PAX_067;
            }
            set
            {
                _PRECIO_PAX_067 = value;
            }
        }

        public decimal PRECIO_PAX_068
        {
            get
            {
                return _PRECIO_PAX_068;
            }
            set
            {
                _PRECIO_PAX_068 = value;
            }
        }

        public decimal PRECIO_PAX_069
        {
            get
            {
                return _PRECIO_PAX_069;
            }
            set
            {
                _PRECIO_PAX_069 = value;
            }
        }

        public decimal PRECIO_PAX_070
        {
            get
            {
                return _PRECIO_PAX_070;
            }
            set
            {
                _PRECIO_PAX_070 = value;
            }
        }

        public decimal PRECIO_PAX_071
        {
            get
            {
                return _PRECIO_PAX_071;
            }
            set
            {
                _PRECIO_PAX_071 = value;
            }
        }

        public decimal PRECIO_PAX_072
        {
            get
            {
                return _PRECIO_PAX_072;
            }
            set
            {
                _PRECIO_PAX_072 = value;
            }
        }

        public decimal PRECIO_PAX_073
        {
            get
            {
                return _PRECIO_PAX_073;
            }
            set
            {
                _PRECIO_PAX_073 = value;
            }
        }

        public decimal PRECIO_PAX_074
        {
            get
            {
                return _PRECIO_PAX_074;
            }
            set
            {
                _PRECIO_PAX_074 = value;
            }
        }

        public decimal PRECIO_PAX_075
        {
            get
            {
                return _PRECIO_PAX_075;
            }
            set
            {
                _PRECIO_PAX_075 = value;
            }
        }

        public decimal PRECIO_PAX_076
        {
            get
            {
                return _PRECIO_PAX_076;
            }
            set
            {
                _PRECIO_PAX_076 = value;
            }
        }

        public decimal PRECIO_PAX_077
        {
            get
            {
                return _PRECIO_PAX_077;
            }
            set
            {
                _PRECIO_PAX_077 = value;
            }
        }

        public decimal PRECIO_PAX_078
        {
            get
            {
                return _PRECIO_PAX_078;
            }
            set
            {
                _PRECIO_PAX_078 = value;
            }
        }

        public decimal PRECIO_PAX_079
        {
            get
            {
                return _PRECIO_PAX_079;
            }
            set
            {
                _PRECIO_PAX_079 = value;
            }
        }

        public decimal PRECIO_PAX_080
        {
            get
            {
                return _PRECIO_PAX_080;
            }
            set
            {
                _PRECIO_PAX_080 = value;
            }
        }

        public decimal PRECIO_PAX_081
        {
            get
            {
                return _PRECIO_PAX_081;
            }
            set
            {
                _PRECIO_PAX_081 = value;
            }
        }

        public decimal PRECIO_PAX_082
        {
            get
            {
                return _PRECIO_PAX_082;
            }
            set
            {
                _PRECIO_PAX_082 = value;
            }
        }

        public decimal PRECIO_PAX_083
        {
            get
            {
                return _PRECIO_PAX_083;
            }
            set
            {
                _PRECIO_PAX_083 = value;
            }
        }

        public decimal PRECIO_PAX_084
        {
            get
            {
                return _PRECIO_PAX_084;
            }
            set
            {
                _PRECIO_PAX_084 = value;
            }
        }

        public decimal PRECIO_PAX_085
        {
            get
            {
                return _PRECIO_PAX_085;
            }
            set
            {
                _PRECIO_PAX_085 = value;
            }
        }

        public decimal PRECIO_PAX_086
        {
            get
            {
                return _PRECIO_PAX_086;
            }
            set
            {
                _PRECIO_PAX_086 = value;
            }
        }

        public decimal PRECIO_PAX_087
        {
            get
            {
                return _PRECIO_PAX_087;
            }
            set
            {
                _PRECIO_PAX_087 = value;
            }
        }

        public decimal PRECIO_PAX_088
        {
            get
            {
                return _PRECIO_PAX_088;
            }
            set
            {
                _PRECIO_PAX_088 = value;
            }
        }

        public decimal PRECIO_PAX_089
        {
            get
            {
                return _PRECIO_PAX_089;
            }
            set
            {
                _PRECIO_PAX_089 = value;
            }
        }

        public decimal PRECIO_PAX_090
        {
            get
            {
                return _PRECIO_PAX_090;
            }
            set
            {
                _PRECIO_PAX_090 = value;
            }
        }

        public decimal PRECIO_PAX_091
        {
            get
            {
                return _PRECIO_PAX_091;
            }
            set
            {
                _PRECIO_PAX_091 = value;
            }
        }

        public decimal PRECIO_PAX_092
        {
            get
            {
                return _PRECIO_PAX_092;
            }
            set
            {
                _PRECIO_PAX_092 = value;
            }
        }

        public decimal PRECIO_PAX_093
        {
            get
            {
                return _PRECIO_PAX_093;
            }
            set
            {
                _PRECIO_PAX_093 = value;
            }
        }

        public decimal PRECIO_PAX_094
        {
            get
            {
                return _PRECIO_PAX_094;
            }
            set
            {
                _PRECIO_PAX_094 = value;
            }
        }

        public decimal PRECIO_PAX_095
        {
            get
            {
                return _PRECIO_PAX_095;
            }
            set
            {
                _PRECIO_PAX_095 = value;
            }
        }

        public decimal PRECIO_PAX_096
        {
            get
            {
                return _PRECIO_PAX_096;
            }
            set
            {
                _PRECIO_PAX_096 = value;
            }
        }

        public decimal PRECIO_PAX_097
        {
            get
            {
                return _PRECIO_PAX_097;
            }
            set
            {
                _PRECIO_PAX_097 = value;
            }
        }

        public decimal PRECIO_PAX_098
        {
            get
            {
                return _PRECIO_PAX_098;
            }
            set
            {
                _PRECIO_PAX_098 = value;
            }
        }

        public decimal PRECIO_PAX_099
        {
            get
            {
                return _PRECIO_PAX_099;
            }
            set
            {
                _PRECIO_PAX_099 = value;
            }
        }

        /// <summary>
        /// Last price property. Insert and Update end their column and parameter lists with it.
        /// </summary>
        public decimal PRECIO_PAX_100
        {
            get
            {
                return _PRECIO_PAX_100;
            }
            set
            {
                _PRECIO_PAX_100 = value;
            }
        }

        /// <summary>
        /// Runs Init so that a new object starts with every code and price at zero. An Insert on
        /// such an object writes zeros, not NULLs, into all one hundred price columns.
        /// </summary>
        public TarifaDietaPasajero()
        {
            Init();
        }

        /// <summary>
        /// Assigns zero to the six codes and the hundred prices. The runtime already zeroes fields,
        /// so when called from the constructor this makes the starting state explicit rather than
        /// changing it. Because it is private, outside code cannot use it to reset a used instance.
        /// </summary>
        private void Init()
        {
            // The company code is reset too, though none of the SQL methods reads it.
            _ID_COMPANY = 0;
            _COD_TARIFA = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _COD_TARIFA_SERVICIO = 0;
            _COD_VEHICULO_TIPO = 0;
            // The concept code is cleared like the key codes, so an Insert made without setting it
            // stores 0.
            _COD_DIETA_CONCEPTO = 0;
            // Each price keeps this zero until a caller or LlenaDatos assigns a value. Update
            // sends all hundred prices, so a zero left here overwrites a stored price unless the
            // object was fully loaded first.
            _PRECIO_PAX_001 = 0;
            _PRECIO_PAX_002 = 0;
            _PRECIO_PAX_003 = 0;
            _PRECIO_PAX_004 = 0;
            _PRECIO_PAX_005 = 0;
            _PRECIO_PAX_006 = 0;
            _PRECIO_PAX_007 = 0;
            _PRECIO_PAX_008 = 0;
            _PRECIO_PAX_009 = 0;
            _PRECIO_PAX_010 = 0;
            _PRECIO_PAX_011 = 0;
            _PRECIO_PAX_012 = 0;
            _PRECIO_PAX_013 = 0;
            _PRECIO_PAX_014 = 0;
            _PRECIO_PAX_015 = 0;
            _PRECIO_PAX_016 = 0;
            _PRECIO_PAX_017 = 0;
            _PRECIO_PAX_018 = 0;
            _PRECIO_PAX_019 = 0;
            _PRECIO_PAX_020 = 0;
            _PRECIO_PAX_021 = 0;
            _PRECIO_PAX_022 = 0;
            _PRECIO_PAX_023 = 0;
            _PRECIO_PAX_024 = 0;
            _PRECIO_PAX_025 = 0;
            _PRECIO_PAX_026 = 0;
            _PRECIO_PAX_027 = 0;
            _PRECIO_PAX_028 = 0;
            _PRECIO_PAX_029 = 0;
            _PRECIO_PAX_030 = 0;
            _PRECIO_PAX_031 = 0;
            _PRECIO_PAX_032 = 0;
            _PRECIO_PAX_033 = 0;
            _PRECIO_PAX_034 = 0;
            _PRECIO_PAX_035 = 0;
            _PRECIO_PAX_036 = 0;
            _PRECIO_PAX_037 = 0;
            _PRECIO_PAX_038 = 0;
            _PRECIO_PAX_039 = 0;
            _PRECIO_PAX_040 = 0;
            _PRECIO_PAX_041 = 0;
            _PRECIO_PAX_042 = 0;
            _PRECIO_PAX_043 = 0;
            _PRECIO_PAX_044 = 0;
            _PRECIO_PAX_045 = 0;
            _PRECIO_PAX_046 = 0;
            _PRECIO_PAX_047 = 0;
            _PRECIO_PAX_048 = 0;
            _PRECIO_PAX_049 = 0;
            _PRECIO_PAX_050 = 0;
            _PRECIO_PAX_051 = 0;
            _PRECIO_PAX_052 = 0;
            _PRECIO_PAX_053 = 0;
            _PRECIO_PAX_054 = 0;
            _PRECIO_PAX_055 = 0;
            _PRECIO_PAX_056 = 0;
            _PRECIO_PAX_057 = 0;
            _PRECIO_PAX_058 = 0;
            _PRECIO_PAX_059 = 0;
            _PRECIO_PAX_060 = 0;
            _PRECIO_PAX_061 = 0;
            _PRECIO_PAX_062 = 0;
            _PRECIO_PAX_063 = 0;
            _PRECIO_PAX_064 = 0;
            _PRECIO_PAX_065 = 0;
            _PRECIO_PAX_066 = 0;
            _PRECIO_PAX_067 = 0;
            _PRECIO_PAX_068 = 0;
            _PRECIO_PAX_069 = 0;
            _PRECIO_PAX_070 = 0;
            _PRECIO_PAX_071 = 0;
            _PRECIO_PAX_072 = 0;
            _PRECIO_PAX_073 = 0;
            _PRECIO_PAX_074 = 0;
            _PRECIO_PAX_075 = 0;
            _PRECIO_PAX_076 = 0;
            _PRECIO_PAX_077 = 0;
            _PRECIO_PAX_078 = 0;
            _PRECIO_PAX_079 = 0;
            _PRECIO_PAX_080 = 0;
            _PRECIO_PAX_081 = 0;
            _PRECIO_PAX_082 = 0;
            _PRECIO_PAX_083 = 0;
            _PRECIO_PAX_084 = 0;
            _PRECIO_PAX_085 = 0;
            _PRECIO_PAX_086 = 0;
            _PRECIO_PAX_087 = 0;
            _PRECIO_PAX_088 = 0;
            _PRECIO_PAX_089 = 0;
            _PRECIO_PAX_090 = 0;
            _PRECIO_PAX_091 = 0;
            _PRECIO_PAX_092 = 0;
            _PRECIO_PAX_093 = 0;
            _PRECIO_PAX_094 = 0;
            _PRECIO_PAX_095 = 0;
            _PRECIO_PAX_096 = 0;
            _PRECIO_PAX_097 = 0;
            _PRECIO_PAX_098 = 0;
            _PRECIO_PAX_099 = 0;
            _PRECIO_PAX_100 = 0;
        }

        /// <summary>
        /// Adds one new row from the object's current values and returns the int that
        /// InterfaceSQL.EjecutarComandoSQL gives back, without inspecting it. Nothing here checks
        /// for an existing row with the same codes. An exception that reaches this method is not
        /// caught here.
        /// </summary>
        public int Insert()
        {
            string sql;
            int lastId;

            // Each call builds its own parameter list, so no parameter state is shared between
            // calls or between the three SQL methods.
            ListaParamsProc parms = new ListaParamsProc();

            // The column list names all 106 columns in the same order as the VALUES placeholders
            // on the next statement. INSERT pairs the two lists by position, so a column added to
            // one must be added at the same position in the other.
            sql = "INSERT INTO TARIFA_DIETA_PASAJERO(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_DIETA_CONCEPTO, PRECIO_PAX_001, PRECIO_PAX_002, PRECIO_PAX_003, PRECIO_PAX_004, PRECIO_PAX_005, PRECIO_PAX_006, PRECIO_PAX_007, PRECIO_PAX_008, PRECIO_PAX_009, PRECIO_PAX_010, PRECIO_PAX_011, PRECIO_PAX_012, PRECIO_PAX_013, PRECIO_PAX_014, PRECIO_PAX_015, PRECIO_PAX_016, PRECIO_PAX_017, PRECIO_PAX_018, PRECIO_PAX_019, PRECIO_PAX_020, PRECIO_PAX_021, PRECIO_PAX_022, PRECIO_PAX_023, PRECIO_PAX_024, PRECIO_PAX_025, PRECIO_PAX_026, PRECIO_PAX_027, PRECIO_PAX_028, PRECIO_PAX_029, PRECIO_PAX_030, PRECIO_PAX_031, PRECIO_PAX_032, PRECIO_PAX_033, PRECIO_PAX_034, PRECIO_PAX_035, PRECIO_PAX_036, PRECIO_PAX_037, PRECIO_PAX_038, PRECIO_PAX_039, PRECIO_PAX_040, PRECIO_PAX_041, PRECIO_PAX_042, PRECIO_PAX_043, PRECIO_PAX_044, PRECIO_PAX_045, PRECIO_PAX_046, PRECIO_PAX_047, PRECIO_PAX_048, PRECIO_PAX_049, PRECIO_PAX_050, PRECIO_PAX_051, PRECIO_PAX_052, PRECIO_PAX_053, PRECIO_PAX_054, PRECIO_PAX_055, PRECIO_PAX_056, PRECIO_PAX_057, PRECIO_PAX_058, PRECIO_PAX_059, PRECIO_PAX_060, PRECIO_PAX_061, PRECIO_PAX_062, PRECIO_PAX_063, PRECIO_PAX_064, PRECIO_PAX_065, PRECIO_PAX_066, PRECIO_PAX_067, PRECIO_PAX_068, PRECIO_PAX_069, PRECIO_PAX_070, PRECIO_PAX_071, PRECIO_PAX_072, PRECIO_PAX_073, PRECIO_PAX_074, PRECIO_PAX_075, PRECIO_PAX_076, PRECIO_PAX_077, PRECIO_PAX_078, PRECIO_PAX_079, PRECIO_PAX_080, PRECIO_PAX_081, PRECIO_PAX_082, PRECIO_PAX_083, PRECIO_PAX_084, PRECIO_PAX_085, PRECIO_PAX_086, PRECIO_PAX_087, PRECIO_PAX_088, PRECIO_PAX_089, PRECIO_PAX_090, PRECIO_PAX_091, PRECIO_PAX_092, PRECIO_PAX_093, PRECIO_PAX_094, PRECIO_PAX_095, PRECIO_PAX_096, PRECIO_PAX_097, PRECIO_PAX_098, PRECIO_PAX_099, PRECIO_PAX_100) ";
            // Values are passed as @ placeholders rather than concatenated into the text, so
            // prices and codes never become part of the SQL string itself.
            sql = sql + "VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @COD_DIETA_CONCEPTO, @PRECIO_PAX_001, @PRECIO_PAX_002, @PRECIO_PAX_003, @PRECIO_PAX_004, @PRECIO_PAX_005, @PRECIO_PAX_006, @PRECIO_PAX_007, @PRECIO_PAX_008, @PRECIO_PAX_009, @PRECIO_PAX_010, @PRECIO_PAX_011, @PRECIO_PAX_012, @PRECIO_PAX_013, @PRECIO_PAX_014, @PRECIO_PAX_015, @PRECIO_PAX_016, @PRECIO_PAX_017, @PRECIO_PAX_018, @PRECIO_PAX_019, @PRECIO_PAX_020, @PRECIO_PAX_021, @PRECIO_PAX_022, @PRECIO_PAX_023, @PRECIO_PAX_024, @PRECIO_PAX_025, @PRECIO_PAX_026, @PRECIO_PAX_027, @PRECIO_PAX_028, @PRECIO_PAX_029, @PRECIO_PAX_030, @PRECIO_PAX_031, @PRECIO_PAX_032, @PRECIO_PAX_033, @PRECIO_PAX_034, @PRECIO_PAX_035, @PRECIO_PAX_036, @PRECIO_PAX_037, @PRECIO_PAX_038, @PRECIO_PAX_039, @PRECIO_PAX_040, @PRECIO_PAX_041, @PRECIO_PAX_042, @PRECIO_PAX_043, @PRECIO_PAX_044, @PRECIO_PAX_045, @PRECIO_PAX_046, @PRECIO_PAX_047, @PRECIO_PAX_048, @PRECIO_PAX_049, @PRECIO_PAX_050, @PRECIO_PAX_051, @PRECIO_PAX_052, @PRECIO_PAX_053, @PRECIO_PAX_054, @PRECIO_PAX_055, @PRECIO_PAX_056, @PRECIO_PAX_057, @PRECIO_PAX_058, @PRECIO_PAX_059, @PRECIO_PAX_060, @PRECIO_PAX_061, @PRECIO_PAX_062, @PRECIO_PAX_063, @PRECIO_PAX_064, @PRECIO_PAX_065, @PRECIO_PAX_066, @PRECIO_PAX_067, @PRECIO_PAX_068, @PRECIO_PAX_069, @PRECIO_PAX_070, @PRECIO_PAX_071, @PRECIO_PAX_072, @PRECIO_PAX_073, @PRECIO_PAX_074, @PRECIO_PAX_075, @PRECIO_PAX_076, @PRECIO_PAX_077, @PRECIO_PAX_078, @PRECIO_PAX_079, @PRECIO_PAX_080, @PRECIO_PAX_081, @PRECIO_PAX_082, @PRECIO_PAX_083, @PRECIO_PAX_084, @PRECIO_PAX_085, @PRECIO_PAX_086, @PRECIO_PAX_087, @PRECIO_PAX_088, @PRECIO_PAX_089, @PRECIO_PAX_090, @PRECIO_PAX_091, @PRECIO_PAX_092, @PRECIO_PAX_093, @PRECIO_PAX_094, @PRECIO_PAX_095, @PRECIO_PAX_096, @PRECIO_PAX_097, @PRECIO_PAX_098, @PRECIO_PAX_099, @PRECIO_PAX_100);";

            // The company parameter is bound from Globals.ID_COMPANY, not from this object's
            // ID_COMPANY property. Every inserted row takes the company held there at call time,
            // whatever was loaded. Parameter names are passed without the @ that the SQL text
            // uses.
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // The other key codes come from the object's properties and are typed Int to match the
            // integer columns.
            parms.Add("COD_TARIFA", System.Data.SqlDbType.Int, COD_TARIFA);
            parms.Add("COD_TARIFA_TIPO_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            parms.Add("COD_TARIFA_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_SERVICIO);
            parms.Add("COD_VEHICULO_TIPO", System.Data.SqlDbType.Int, COD_VEHICULO_TIPO);
            // The concept code is inserted with the row even though Update and Delete do not use
            // it to find rows later.
            parms.Add("COD_DIETA_CONCEPTO", System.Data.SqlDbType.Int, COD_DIETA_CONCEPTO);
            // Every price is bound with SqlDbType.Decimal. A price the caller never assigned is
            // bound as 0 from Init, so the new row has no NULL prices.
            parms.Add("PRECIO_PAX_001", System.Data.SqlDbType.Decimal, PRECIO_PAX_001);
            parms.Add("PRECIO_PAX_002", System.Data.SqlDbType.Decimal, PRECIO_PAX_002);
            parms.Add("PRECIO_PAX_003", System.Data.SqlDbType.Decimal, PRECIO_PAX_003);
            parms.Add("PRECIO_PAX_004", System.Data.SqlDbType.Decimal, PRECIO_PAX_004);
            parms.Add("PRECIO_PAX_005", System.Data.SqlDbType.Decimal, PRECIO_PAX_005);
            parms.Add("PRECIO_PAX_006", System.Data.SqlDbType.Decimal, PRECIO_PAX_006);
            parms.Add("PRECIO_PAX_007", System.Data.SqlDbType.Decimal, PRECIO_PAX_007);
            parms.Add("PRECIO_PAX_008", System.Data.SqlDbType.Decimal, PRECIO_PAX_008);
            parms.Add("PRECIO_PAX_009", System.Data.SqlDbType.Decimal, PRECIO_PAX_009);
            // Each Add pairs a column name, the Decimal type and the matching property. A name
            // that is mistyped here but correct in the SQL text leaves that placeholder without a
            // value.
            parms.Add("PRECIO_PAX_010", System.Data.SqlDbType.Decimal, PRECIO_PAX_010);
            parms.Add("PRECIO_PAX_011", System.Data.SqlDbType.Decimal, PRECIO_PAX_011);
            parms.Add("PRECIO_PAX_012", System.Data.SqlDbType.Decimal, PRECIO_PAX_012);
            parms.Add("PRECIO_PAX_013", System.Data.SqlDbType.Decimal, PRECIO_PAX_013);
            parms.Add("PRECIO_PAX_014", System.Data.SqlDbType.Decimal, PRECIO_PAX_014);
            parms.Add("PRECIO_PAX_015", System.Data.SqlDbType.Decimal, PRECIO_PAX_015);
            parms.Add("PRECIO_PAX_016", System.Data.SqlDbType.Decimal, PRECIO_PAX_016);
            parms.Add("PRECIO_PAX_017", System.Data.SqlDbType.Decimal, PRECIO_PAX_017);
            parms.Add("PRECIO_PAX_018", System.Data.SqlDbType.Decimal, PRECIO_PAX_018);
            parms.Add("PRECIO_PAX_019", System.Data.SqlDbType.Decimal, PRECIO_PAX_019);
            parms.Add("PRECIO_PAX_020", System.Data.SqlDbType.Decimal, PRECIO_PAX_020);
            parms.Add("PRECIO_PAX_021", System.Data.SqlDbType.Decimal, PRECIO_PAX_021);
            parms.Add("PRECIO_PAX_022", System.Data.SqlDbType.Decimal, PRECIO_PAX_022);
            parms.Add("PRECIO_PAX_023", System.Data.SqlDbType.Decimal, PRECIO_PAX_023);
            parms.Add("PRECIO_PAX_024", System.Data.SqlDbType.Decimal, PRECIO_PAX_024);
            parms.Add("PRECIO_PAX_025", System.Data.SqlDbType.Decimal, PRECIO_PAX_025);
            parms.Add("PRECIO_PAX_026", System.Data.SqlDbType.Decimal, PRECIO_PAX_026);
            parms.Add("PRECIO_PAX_027", System.Data.SqlDbType.Decimal, PRECIO_PAX_027);
            parms.Add("PRECIO_PAX_028", System.Data.SqlDbType.Decimal, PRECIO_PAX_028);
            parms.Add("PRECIO_PAX_029", System.Data.SqlDbType.Decimal, PRECIO_PAX_029);
            parms.Add("PRECIO_PAX_030", System.Data.SqlDbType.Decimal, PRECIO_PAX_030);
            parms.Add("PRECIO_PAX_031", System.Data.SqlDbType.Decimal, PRECIO_PAX_031);
            parms.Add("PRECIO_PAX_032", System.Data.SqlDbType.Decimal, PRECIO_PAX_032);
            parms.Add("PRECIO_PAX_033", System.Data.SqlDbType.Decimal, PRECIO_PAX_033);
            parms.Add("PRECIO_PAX_034", System.Data.SqlDbType.Decimal, PRECIO_PAX_034);
            parms.Add("PRECIO_PAX_035", System.Data.SqlDbType.Decimal, PRECIO_PAX_035);
            parms.Add("PRECIO_PAX_036", System.Data.SqlDbType.Decimal, PRECIO_PAX_036);
            parms.Add("PRECIO_PAX_037", System.Data.SqlDbType.Decimal, PRECIO_PAX_037);
            parms.Add("PRECIO_PAX_038", System.Data.SqlDbType.Decimal, PRECIO_PAX_038);
            parms.Add("PRECIO_PAX_039", System.Data.SqlDbType.Decimal, PRECIO_PAX_039);
            parms.Add("PRECIO_PAX_040", System.Data.SqlDbType.Decimal, PRECIO_PAX_040);
            parms.Add("PRECIO_PAX_041", System.Data.SqlDbType.Decimal, PRECIO_PAX_041);
            parms.Add("PRECIO_PAX_042", System.Data.SqlDbType.Decimal, PRECIO_PAX_042);
            parms.Add("PRECIO_PAX_043", System.Data.SqlDbType.Decimal, PRECIO_PAX_043);
            parms.Add("PRECIO_PAX_044", System.Data.SqlDbType.Decimal, PRECIO_PAX_044);
            parms.Add("PRECIO_PAX_045", System.Data.SqlDbType.Decimal, PRECIO_PAX_045);
            parms.Add("PRECIO_PAX_046", System.Data.SqlDbType.Decimal, PRECIO_PAX_046);
            parms.Add("PRECIO_PAX_047", System.Data.SqlDbType.Decimal, PRECIO_PAX_047);
            parms.Add("PRECIO_PAX_048", System.Data.SqlDbType.Decimal, PRECIO_PAX_048);
            parms.Add("PRECIO_PAX_049", System.Data.SqlDbType.Decimal, PRECIO_PAX_049);
            // The number in the name and the number in the property must agree. All slots share
            // one type and nothing compares the two, so binding a name to another slot's property
            // would store a price in the wrong column without any error.
            parms.Add("PRECIO_PAX_050", System.Data.SqlDbType.Decimal, PRECIO_PAX_050);
            parms.Add("PRECIO_PAX_051", System.Data.SqlDbType.Decimal, PRECIO_PAX_051);
            parms.Add("PRECIO_PAX_052", System.Data.SqlDbType.Decimal, PRECIO_PAX_052);
            parms.Add("PRECIO_PAX_053", System.Data.SqlDbType.Decimal, PRECIO_PAX_053);
            parms.Add("PRECIO_PAX_054", System.Data.SqlDbType.Decimal, PRECIO_PAX_054);
            parms.Add("PRECIO_PAX_055", System.Data.SqlDbType.Decimal, PRECIO_PAX_055);
            parms.Add("PRECIO_PAX_056", System.Data.SqlDbType.Decimal, PRECIO_PAX_056);
            parms.Add("PRECIO_PAX_057", System.Data.SqlDbType.Decimal, PRECIO_PAX_057);
            parms.Add("PRECIO_PAX_058", System.Data.SqlDbType.Decimal, PRECIO_PAX_058);
            parms.Add("PRECIO_PAX_059", System.Data.SqlDbType.Decimal, PRECIO_PAX_059);
            parms.Add("PRECIO_PAX_060", System.Data.SqlDbType.Decimal, PRECIO_PAX_060);
            parms.Add("PRECIO_PAX_061", System.Data.SqlDbType.Decimal, PRECIO_PAX_061);
            parms.Add("PRECIO_PAX_062", System.Data.SqlDbType.Decimal, PRECIO_PAX_062);
            parms.Add("PRECIO_PAX_063", System.Data.SqlDbType.Decimal, PRECIO_PAX_063);
            parms.Add("PRECIO_PAX_064", System.Data.SqlDbType.Decimal, PRECIO_PAX_064);
            parms.Add("PRECIO_PAX_065", System.Data.SqlDbType.Decimal, PRECIO_PAX_065);
            parms.Add("PRECIO_PAX_066", System.Data.SqlDbType.Decimal, PRECIO_PAX_066);
            parms.Add("PRECIO_PAX_067", System.Data.SqlDbType.Decimal, PRECIO_PAX_067);
            parms.Add("PRECIO_PAX_068", System.Data.SqlDbType.Decimal, PRECIO_PAX_068);
            parms.Add("PRECIO_PAX_069", System.Data.SqlDbType.Decimal, PRECIO_PAX_069);
            parms.Add("PRECIO_PAX_070", System.Data.SqlDbType.Decimal, PRECIO_PAX_070);
            parms.Add("PRECIO_PAX_071", System.Data.SqlDbType.Decimal, PRECIO_PAX_071);
            parms.Add("PRECIO_PAX_072", System.Data.SqlDbType.Decimal, PRECIO_PAX_072);
            parms.Add("PRECIO_PAX_073", System.Data.SqlDbType.Decimal, PRECIO_PAX_073);
            parms.Add("PRECIO_PAX_074", System.Data.SqlDbType.Decimal, PRECIO_PAX_074);
            parms.Add("PRECIO_PAX_075", System.Data.SqlDbType.Decimal, PRECIO_PAX_075);
            parms.Add("PRECIO_PAX_076", System.Data.SqlDbType.Decimal, PRECIO_PAX_076);
            parms.Add("PRECIO_PAX_077", System.Data.SqlDbType.Decimal, PRECIO_PAX_077);
            parms.Add("PRECIO_PAX_078", System.Data.SqlDbType.Decimal, PRECIO_PAX_078);
            parms.Add("PRECIO_PAX_079", System.Data.SqlDbType.Decimal, PRECIO_PAX_079);
            parms.Add("PRECIO_PAX_080", System.Data.SqlDbType.Decimal, PRECIO_PAX_080);
            parms.Add("PRECIO_PAX_081", System.Data.SqlDbType.Decimal, PRECIO_PAX_081);
            parms.Add("PRECIO_PAX_082", System.Data.SqlDbType.Decimal, PRECIO_PAX_082);
            parms.Add("PRECIO_PAX_083", System.Data.SqlDbType.Decimal, PRECIO_PAX_083);
            parms.Add("PRECIO_PAX_084", System.Data.SqlDbType.Decimal, PRECIO_PAX_084);
            parms.Add("PRECIO_PAX_085", System.Data.SqlDbType.Decimal, PRECIO_PAX_085);
            parms.Add("PRECIO_PAX_086", System.Data.SqlDbType.Decimal, PRECIO_PAX_086);
            parms.Add("PRECIO_PAX_087", System.Data.SqlDbType.Decimal, PRECIO_PAX_087);
            parms.Add("PRECIO_PAX_088", System.Data.SqlDbType.Decimal, PRECIO_PAX_088);
            parms.Add("PRECIO_PAX_089", System.Data.SqlDbType.Decimal, PRECIO_PAX_089);
            parms.Add("PRECIO_PAX_090", System.Data.SqlDbType.Decimal, PRECIO_PAX_090);
            parms.Add("PRECIO_PAX_091", System.Data.SqlDbType.Decimal, PRECIO_PAX_091);
            parms.Add("PRECIO_PAX_092", System.Data.SqlDbType.Decimal, PRECIO_PAX_092);
            parms.Add("PRECIO_PAX_093", System.Data.SqlDbType.Decimal, PRECIO_PAX_093);
            parms.Add("PRECIO_PAX_094", System.Data.SqlDbType.Decimal, PRECIO_PAX_094);
            parms.Add("PRECIO_PAX_095", System.Data.SqlDbType.Decimal, PRECIO_PAX_095);
            parms.Add("PRECIO_PAX_096", System.Data.SqlDbType.Decimal, PRECIO_PAX_096);
            parms.Add("PRECIO_PAX_097", System.Data.SqlDbType.Decimal, PRECIO_PAX_097);
            parms.Add("PRECIO_PAX_098", System.Data.SqlDbType.Decimal, PRECIO_PAX_098);
            parms.Add("PRECIO_PAX_099", System.Data.SqlDbType.Decimal, PRECIO_PAX_099);
            // Last of the 106 parameters, one per placeholder. A placeholder without a matching
            // Add would make the command fail when executed.
            parms.Add("PRECIO_PAX_100", System.Data.SqlDbType.Decimal, PRECIO_PAX_100);

            // The command text and parameters are executed together, and whatever the helper
            // returns is kept as lastId and passed on unchanged.
            lastId = InterfaceSQL.EjecutarComandoSQL(sql, parms);

            return lastId;
        }

        /// <summary>
        /// Rewrites the row matching the object's company, tariff, service type, service and
        /// vehicle type with the object's concept and all hundred prices, and returns the helper's
        /// int unchanged. Every price is sent. An object filled from a row that lacked some price
        /// columns overwrites those columns with whatever it holds, usually 0.
        /// </summary>
        public int Update()
        {
            string sql;
            int ret;

            ListaParamsProc parms = new ListaParamsProc();

            // The SET list repeats the five key columns with the same parameters the WHERE clause
            // uses. They are written back with the values they were matched on and never actually
            // change, so only COD_DIETA_CONCEPTO and the prices can differ after the update.
            sql = "UPDATE TARIFA_DIETA_PASAJERO SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO, PRECIO_PAX_001=@PRECIO_PAX_001, PRECIO_PAX_002=@PRECIO_PAX_002, PRECIO_PAX_003=@PRECIO_PAX_003, PRECIO_PAX_004=@PRECIO_PAX_004, PRECIO_PAX_005=@PRECIO_PAX_005, PRECIO_PAX_006=@PRECIO_PAX_006, PRECIO_PAX_007=@PRECIO_PAX_007, PRECIO_PAX_008=@PRECIO_PAX_008, PRECIO_PAX_009=@PRECIO_PAX_009, PRECIO_PAX_010=@PRECIO_PAX_010, PRECIO_PAX_011=@PRECIO_PAX_011, PRECIO_PAX_012=@PRECIO_PAX_012, PRECIO_PAX_013=@PRECIO_PAX_013, PRECIO_PAX_014=@PRECIO_PAX_014, PRECIO_PAX_015=@PRECIO_PAX_015, PRECIO_PAX_016=@PRECIO_PAX_016, PRECIO_PAX_017=@PRECIO_PAX_017, PRECIO_PAX_018=@PRECIO_PAX_018, PRECIO_PAX_019=@PRECIO_PAX_019, PRECIO_PAX_020=@PRECIO_PAX_020, PRECIO_PAX_021=@PRECIO_PAX_021, PRECIO_PAX_022=@PRECIO_PAX_022, PRECIO_PAX_023=@PRECIO_PAX_023, PRECIO_PAX_024=@PRECIO_PAX_024, PRECIO_PAX_025=@PRECIO_PAX_025, PRECIO_PAX_026=@PRECIO_PAX_026, PRECIO_PAX_027=@PRECIO_PAX_027, PRECIO_PAX_028=@PRECIO_PAX_028, PRECIO_PAX_029=@PRECIO_PAX_029, PRECIO_PAX_030=@PRECIO_PAX_030, PRECIO_PAX_031=@PRECIO_PAX_031, PRECIO_PAX_032=@PRECIO_PAX_032, PRECIO_PAX_033=@PRECIO_PAX_033, PRECIO_PAX_034=@PRECIO_PAX_034, PRECIO_PAX_035=@PRECIO_PAX_035, PRECIO_PAX_036=@PRECIO_PAX_036, PRECIO_PAX_037=@PRECIO_PAX_037, PRECIO_PAX_038=@PRECIO_PAX_038, PRECIO_PAX_039=@PRECIO_PAX_039, PRECIO_PAX_040=@PRECIO_PAX_040, PRECIO_PAX_041=@PRECIO_PAX_041, PRECIO_PAX_042=@PRECIO_PAX_042, PRECIO_PAX_043=@PRECIO_PAX_043, PRECIO_PAX_044=@PRECIO_PAX_044, PRECIO_PAX_045=@PRECIO_PAX_045, PRECIO_PAX_046=@PRECIO_PAX_046, PRECIO_PAX_047=@PRECIO_PAX_047, PRECIO_PAX_048=@PRECIO_PAX_048, PRECIO_PAX_049=@PRECIO_PAX_049, PRECIO_PAX_050=@PRECIO_PAX_050, PRECIO_PAX_051=@PRECIO_PAX_051, PRECIO_PAX_052=@PRECIO_PAX_052, PRECIO_PAX_053=@PRECIO_PAX_053, PRECIO_PAX_054=@PRECIO_PAX_054, PRECIO_PAX_055=@PRECIO_PAX_055, PRECIO_PAX_056=@PRECIO_PAX_056, PRECIO_PAX_057=@PRECIO_PAX_057, PRECIO_PAX_058=@PRECIO_PAX_058, PRECIO_PAX_059=@PRECIO_PAX_059, PRECIO_PAX_060=@PRECIO_PAX_060, PRECIO_PAX_061=@PRECIO_PAX_061, PRECIO_PAX_062=@PRECIO_PAX_062, PRECIO_PAX_063=@PRECIO_PAX_063, PRECIO_PAX_064=@PRECIO_PAX_064, PRECIO_PAX_065=@PRECIO_PAX_065, PRECIO_PAX_066=@PRECIO_PAX_066, PRECIO_PAX_067=@PRECIO_PAX_067, PRECIO_PAX_068=@PRECIO_PAX_068, PRECIO_PAX_069=@PRECIO_PAX_069, PRECIO_PAX_070=@PRECIO_PAX_070, PRECIO_PAX_071=@PRECIO_PAX_071, PRECIO_PAX_072=@PRECIO_PAX_072, PRECIO_PAX_073=@PRECIO_PAX_073, PRECIO_PAX_074=@PRECIO_PAX_074, PRECIO_PAX_075=@PRECIO_PAX_075, PRECIO_PAX_076=@PRECIO_PAX_076, PRECIO_PAX_077=@PRECIO_PAX_077, PRECIO_PAX_078=@PRECIO_PAX_078, PRECIO_PAX_079=@PRECIO_PAX_079, PRECIO_PAX_080=@PRECIO_PAX_080, PRECIO_PAX_081=@PRECIO_PAX_081, PRECIO_PAX_082=@PRECIO_PAX_082, PRECIO_PAX_083=@PRECIO_PAX_083, PRECIO_PAX_084=@PRECIO_PAX_084, PRECIO_PAX_085=@PRECIO_PAX_085, PRECIO_PAX_086=@PRECIO_PAX_086, PRECIO_PAX_087=@PRECIO_PAX_087, PRECIO_PAX_088=@PRECIO_PAX_088, PRECIO_PAX_089=@PRECIO_PAX_089, PRECIO_PAX_090=@PRECIO_PAX_090, PRECIO_PAX_091=@PRECIO_PAX_091, PRECIO_PAX_092=@PRECIO_PAX_092, PRECIO_PAX_093=@PRECIO_PAX_093, PRECIO_PAX_094=@PRECIO_PAX_094, PRECIO_PAX_095=@PRECIO_PAX_095, PRECIO_PAX_096=@PRECIO_PAX_096, PRECIO_PAX_097=@PRECIO_PAX_097, PRECIO_PAX_098=@PRECIO_PAX_098, PRECIO_PAX_099=@PRECIO_PAX_099, PRECIO_PAX_100=@PRECIO_PAX_100 ";
            // The WHERE clause leaves out COD_DIETA_CONCEPTO, so the concept can be updated rather
            // than being part of the match. If no row has the five values, the statement changes
            // nothing and raises no SQL error. If several rows share them, all of them receive the
            // same values.
            sql = sql + "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            // As in Insert, the company comes from Globals.ID_COMPANY, which here also limits the
            // update to that company's rows.
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_TARIFA", System.Data.SqlDbType.Int, COD_TARIFA);
            parms.Add("COD_TARIFA_TIPO_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            parms.Add("COD_TARIFA_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_SERVICIO);
            // The vehicle type is the last parameter the WHERE clause needs; the parameters after
            // it feed only the SET list.
            parms.Add("COD_VEHICULO_TIPO", System.Data.SqlDbType.Int, COD_VEHICULO_TIPO);
            // The concept parameter feeds only the SET list, so leaving it at 0 sets the matched
            // row's concept to 0.
            parms.Add("COD_DIETA_CONCEPTO", System.Data.SqlDbType.Int, COD_DIETA_CONCEPTO);
            parms.Add("PRECIO_PAX_001", System.Data.SqlDbType.Decimal, PRECIO_PAX_001);
            parms.Add("PRECIO_PAX_002", System.Data.SqlDbType.Decimal, PRECIO_PAX_002);
            parms.Add("PRECIO_PAX_003", System.Data.SqlDbType.Decimal, PRECIO_PAX_003);
            parms.Add("PRECIO_PAX_004", System.Data.SqlDbType.Decimal, PRECIO_PAX_004);
            parms.Add("PRECIO_PAX_005", System.Data.SqlDbType.Decimal, PRECIO_PAX_005);
            parms.Add("PRECIO_PAX_006", System.Data.SqlDbType.Decimal, PRECIO_PAX_006);
            parms.Add("PRECIO_PAX_007", System.Data.SqlDbType.Decimal, PRECIO_PAX_007);
            parms.Add("PRECIO_PAX_008", System.Data.SqlDbType.Decimal, PRECIO_PAX_008);
            parms.Add("PRECIO_PAX_009", System.Data.SqlDbType.Decimal, PRECIO_PAX_009);
            parms.Add("PRECIO_PAX_010", System.Data.SqlDbType.Decimal, PRECIO_PAX_010);
            parms.Add("PRECIO_PAX_011", System.Data.SqlDbType.Decimal, PRECIO_PAX_011);
            parms.Add("PRECIO_PAX_012", System.Data.SqlDbType.Decimal, PRECIO_PAX_012);
            parms.Add("PRECIO_PAX_013", System.Data.SqlDbType.Decimal, PRECIO_PAX_013);
            parms.Add("PRECIO_PAX_014", System.Data.SqlDbType.Decimal, PRECIO_PAX_014);
            parms.Add("PRECIO_PAX_015", System.Data.SqlDbType.Decimal, PRECIO_PAX_015);
            parms.Add("PRECIO_PAX_016", System.Data.SqlDbType.Decimal, PRECIO_PAX_016);
            parms.Add("PRECIO_PAX_017", System.Data.SqlDbType.Decimal, PRECIO_PAX_017);
            parms.Add("PRECIO_PAX_018", System.Data.SqlDbType.Decimal, PRECIO_PAX_018);
            parms.Add("PRECIO_PAX_019", System.Data.SqlDbType.Decimal, PRECIO_PAX_019);
            parms.Add("PRECIO_PAX_020", System.Data.SqlDbType.Decimal, PRECIO_PAX_020);
            parms.Add("PRECIO_PAX_021", System.Data.SqlDbType.Decimal, PRECIO_PAX_021);
            parms.Add("PRECIO_PAX_022", System.Data.SqlDbType.Decimal, PRECIO_PAX_022);
            parms.Add("PRECIO_PAX_023", System.Data.SqlDbType.Decimal, PRECIO_PAX_023);
            parms.Add("PRECIO_PAX_024", System.Data.SqlDbType.Decimal, PRECIO_PAX_024);
            parms.Add("PRECIO_PAX_025", System.Data.SqlDbType.Decimal, PRECIO_PAX_025);
            parms.Add("PRECIO_PAX_026", System.Data.SqlDbType.Decimal, PRECIO_PAX_026);
            parms.Add("PRECIO_PAX_027", System.Data.SqlDbType.Decimal, PRECIO_PAX_027);
            parms.Add("PRECIO_PAX_028", System.Data.SqlDbType.Decimal, PRECIO_PAX_028);
            parms.Add("PRECIO_PAX_029", System.Data.SqlDbType.Decimal, PRECIO_PAX_029);
            parms.Add("PRECIO_PAX_030", System.Data.SqlDbType.Decimal, PRECIO_PAX_030);
            parms.Add("PRECIO_PAX_031", System.Data.SqlDbType.Decimal, PRECIO_PAX_031);
            parms.Add("PRECIO_PAX_032", System.Data.SqlDbType.Decimal, PRECIO_PAX_032);
            parms.Add("PRECIO_PAX_033", System.Data.SqlDbType.Decimal, PRECIO_PAX_033);
            parms.Add("PRECIO_PAX_034", System.Data.SqlDbType.Decimal, PRECIO_PAX_034);
            parms.Add("PRECIO_PAX_035", System.Data.SqlDbType.Decimal, PRECIO_PAX_035);
            parms.Add("PRECIO_PAX_036", System.Data.SqlDbType.Decimal, PRECIO_PAX_036);
            parms.Add("PRECIO_PAX_037", System.Data.SqlDbType.Decimal, PRECIO_PAX_037);
            parms.Add("PRECIO_PAX_038", System.Data.SqlDbType.Decimal, PRECIO_PAX_038);
            parms.Add("PRECIO_PAX_039", System.Data.SqlDbType.Decimal, PRECIO_PAX_039);
            parms.Add("PRECIO_PAX_040", System.Data.SqlDbType.Decimal, PRECIO_PAX_040);
            parms.Add("PRECIO_PAX_041", System.Data.SqlDbType.Decimal, PRECIO_PAX_041);
            parms.Add("PRECIO_PAX_042", System.Data.SqlDbType.Decimal, PRECIO_PAX_042);
            parms.Add("PRECIO_PAX_043", System.Data.SqlDbType.Decimal, PRECIO_PAX_043);
            parms.Add("PRECIO_PAX_044", System.Data.SqlDbType.Decimal, PRECIO_PAX_044);
            parms.Add("PRECIO_PAX_045", System.Data.SqlDbType.Decimal, PRECIO_PAX_045);
            parms.Add("PRECIO_PAX_046", System.Data.SqlDbType.Decimal, PRECIO_PAX_046);
            parms.Add("PRECIO_PAX_047", System.Data.SqlDbType.Decimal, PRECIO_PAX_047);
            parms.Add("PRECIO_PAX_048", System.Data.SqlDbType.Decimal, PRECIO_PAX_048);
            parms.Add("PRECIO_PAX_049", System.Data.SqlDbType.Decimal, PRECIO_PAX_049);
            parms.Add("PRECIO_PAX_050", System.Data.SqlDbType.Decimal, PRECIO_PAX_050);
            parms.Add("PRECIO_PAX_051", System.Data.SqlDbType.Decimal, PRECIO_PAX_051);
            parms.Add("PRECIO_PAX_052", System.Data.SqlDbType.Decimal, PRECIO_PAX_052);
            parms.Add("PRECIO_PAX_053", System.Data.SqlDbType.Decimal, PRECIO_PAX_053);
            parms.Add("PRECIO_PAX_054", System.Data.SqlDbType.Decimal, PRECIO_PAX_054);
            parms.Add("PRECIO_PAX_055", System.Data.SqlDbType.Decimal, PRECIO_PAX_055);
            parms.Add("PRECIO_PAX_056", System.Data.SqlDbType.Decimal, PRECIO_PAX_056);
            parms.Add("PRECIO_PAX_057", System.Data.SqlDbType.Decimal, PRECIO_PAX_057);
            parms.Add("PRECIO_PAX_058", System.Data.SqlDbType.Decimal, PRECIO_PAX_058);
            parms.Add("PRECIO_PAX_059", System.Data.SqlDbType.Decimal, PRECIO_PAX_059);
            parms.Add("PRECIO_PAX_060", System.Data.SqlDbType.Decimal, PRECIO_PAX_060);
            parms.Add("PRECIO_PAX_061", System.Data.SqlDbType.Decimal, PRECIO_PAX_061);
            parms.Add("PRECIO_PAX_062", System.Data.SqlDbType.Decimal, PRECIO_PAX_062);
            parms.Add("PRECIO_PAX_063", System.Data.SqlDbType.Decimal, PRECIO_PAX_063);
            parms.Add("PRECIO_PAX_064", System.Data.SqlDbType.Decimal, PRECIO_PAX_064);
            parms.Add("PRECIO_PAX_065", System.Data.SqlDbType.Decimal, PRECIO_PAX_065);
            parms.Add("PRECIO_PAX_066", System.Data.SqlDbType.Decimal, PRECIO_PAX_066);
            parms.Add("PRECIO_PAX_067", System.Data.SqlDbType.Decimal, PRECIO_PAX_067);
            parms.Add("PRECIO_PAX_068", System.Data.SqlDbType.Decimal, PRECIO_PAX_068);
            parms.Add("PRECIO_PAX_069", System.Data.SqlDbType.Decimal, PRECIO_PAX_069);
            parms.Add("PRECIO_PAX_070", System.Data.SqlDbType.Decimal, PRECIO_PAX_070);
            parms.Add("PRECIO_PAX_071", System.Data.SqlDbType.Decimal, PRECIO_PAX_071);
            parms.Add("PRECIO_PAX_072", System.Data.SqlDbType.Decimal, PRECIO_PAX_072);
            parms.Add("PRECIO_PAX_073", System.Data.SqlDbType.Decimal, PRECIO_PAX_073);
            parms.Add("PRECIO_PAX_074", System.Data.SqlDbType.Decimal, PRECIO_PAX_074);
            parms.Add("PRECIO_PAX_075", System.Data.SqlDbType.Decimal, PRECIO_PAX_075);
            parms.Add("PRECIO_PAX_076", System.Data.SqlDbType.Decimal, PRECIO_PAX_076);
            parms.Add("PRECIO_PAX_077", System.Data.SqlDbType.Decimal, PRECIO_PAX_077);
            parms.Add("PRECIO_PAX_078", System.Data.SqlDbType.Decimal, PRECIO_PAX_078);
            parms.Add("PRECIO_PAX_079", System.Data.SqlDbType.Decimal, PRECIO_PAX_079);
            parms.Add("PRECIO_PAX_080", System.Data.SqlDbType.Decimal, PRECIO_PAX_080);
            parms.Add("PRECIO_PAX_081", System.Data.SqlDbType.Decimal, PRECIO_PAX_081);
            parms.Add("PRECIO_PAX_082", System.Data.SqlDbType.Decimal, PRECIO_PAX_082);
            parms.Add("PRECIO_PAX_083", System.Data.SqlDbType.Decimal, PRECIO_PAX_083);
            parms.Add("PRECIO_PAX_084", System.Data.SqlDbType.Decimal, PRECIO_PAX_084);
            parms.Add("PRECIO_PAX_085", System.Data.SqlDbType.Decimal, PRECIO_PAX_085);
            parms.Add("PRECIO_PAX_086", System.Data.SqlDbType.Decimal, PRECIO_PAX_086);
            parms.Add("PRECIO_PAX_087", System.Data.SqlDbType.Decimal, PRECIO_PAX_087);
            parms.Add("PRECIO_PAX_088", System.Data.SqlDbType.Decimal, PRECIO_PAX_088);
            parms.Add("PRECIO_PAX_089", System.Data.SqlDbType.Decimal, PRECIO_PAX_089);
            parms.Add("PRECIO_PAX_090", System.Data.SqlDbType.Decimal, PRECIO_PAX_090);
            parms.Add("PRECIO_PAX_091", System.Data.SqlDbType.Decimal, PRECIO_PAX_091);
            parms.Add("PRECIO_PAX_092", System.Data.SqlDbType.Decimal, PRECIO_PAX_092);
            parms.Add("PRECIO_PAX_093", System.Data.SqlDbType.Decimal, PRECIO_PAX_093);
            parms.Add("PRECIO_PAX_094", System.Data.SqlDbType.Decimal, PRECIO_PAX_094);
            parms.Add("PRECIO_PAX_095", System.Data.SqlDbType.Decimal, PRECIO_PAX_095);
            parms.Add("PRECIO_PAX_096", System.Data.SqlDbType.Decimal, PRECIO_PAX_096);
            parms.Add("PRECIO_PAX_097", System.Data.SqlDbType.Decimal, PRECIO_PAX_097);
            parms.Add("PRECIO_PAX_098", System.Data.SqlDbType.Decimal, PRECIO_PAX_098);
            parms.Add("PRECIO_PAX_099", System.Data.SqlDbType.Decimal, PRECIO_PAX_099);
            // The UPDATE text references all 106 parameters, so each Add in this list is required.
            // A missing one would make the whole command fail, not leave that column unchanged.
            parms.Add("PRECIO_PAX_100", System.Data.SqlDbType.Decimal, PRECIO_PAX_100);

            // Runs through the same helper as Insert and Delete. Its int is returned with no check
            // that a row was actually changed.
            ret = InterfaceSQL.EjecutarComandoSQL(sql, parms);

            return ret;
        }

        /// <summary>
        /// Removes every row whose company, tariff, service type, service and vehicle type match,
        /// and returns the helper's int unchanged. The object's concept code and prices play no
        /// part. An object with only the four non-company codes set is enough, since the company
        /// comes from Globals.
        /// </summary>
        public int Delete()
        {
            string sql;
            int ret;

            ListaParamsProc parms = new ListaParamsProc();

            // No concept filter is applied, so rows with the same five key values but a different
            // COD_DIETA_CONCEPTO are deleted as well. A match on nothing simply deletes nothing.
            sql = "DELETE FROM TARIFA_DIETA_PASAJERO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            // The company is again taken from Globals.ID_COMPANY. For example, an object loaded
            // from a company 7 row while Globals.ID_COMPANY is 3 deletes the company 3 row with
            // the same codes, not the row it was loaded from.
            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_TARIFA", System.Data.SqlDbType.Int, COD_TARIFA);
            parms.Add("COD_TARIFA_TIPO_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            parms.Add("COD_TARIFA_SERVICIO", System.Data.SqlDbType.Int, COD_TARIFA_SERVICIO);
            // Only the five key parameters are added because the DELETE text references no others.
            parms.Add("COD_VEHICULO_TIPO", System.Data.SqlDbType.Int, COD_VEHICULO_TIPO);

            ret = InterfaceSQL.EjecutarComandoSQL(sql, parms);

            return ret;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties one column at a time, so rows from
        /// queries that select only some columns can be loaded. Columns missing from the row's
        /// table, and values whose string form is empty, leave the property as it was. The method
        /// never resets anything, so loading into a used object keeps old values for the columns it
        /// skips.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 when the table has no column by that name. This lets partial
            // result sets load, because the DataRow indexer would otherwise throw for a missing
            // column.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            // The empty-string test is what skips NULLs: DBNull.Value.ToString() is an empty
            // string, so a NULL code leaves the previous value, which is 0 on a fresh object. A
            // value of only spaces has length above zero and reaches Convert.ToInt32, which then
            // throws a FormatException.
            if (dr.Table.Columns.IndexOf("COD_TARIFA") != -1)
                if (dr["COD_TARIFA"].ToString().Length > 0)
                    COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);

            // Convert.ToInt32 accepts numeric column types as well as strings. A decimal value is
            // rounded to the nearest integer with ties to even, so 2.5 becomes 2 and 3.5 becomes
            // 4. A value outside the Int32 range throws an OverflowException.
            if (dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1)
                if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0)
                    COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);

            // Each column is handled on its own, so an exception on one column leaves earlier
            // properties already assigned and later ones untouched. The object can therefore end
            // up partly loaded.
            if (dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") != -1)
                if (dr["COD_TARIFA_SERVICIO"].ToString().Length > 0)
                    COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);

            // The vehicle type is read the same way, and nothing checks the loaded key codes
            // against one another or against Globals.ID_COMPANY.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);

            // The concept code is loaded even though the SQL methods only write it and never match
            // on it.
            if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1)
                if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0)
                    COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);

            // Prices go through Convert.ToDecimal. A decimal column value is taken as is, so 12.50
            // stays 12.50. A string value is parsed with the current culture, so a text such as
            // 12,50 reads as 12.5 where the comma is the decimal separator and as 1250 where it
            // groups thousands.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_001") != -1)
                if (dr["PRECIO_PAX_001"].ToString().Length > 0)
                    PRECIO_PAX_001 = Convert.ToDecimal(dr["PRECIO_PAX_001"]);

            // A NULL price column keeps the earlier value. On a fresh object that is 0, which
            // Update would then write back as 0 rather than NULL.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_002") != -1)
                if (dr["PRECIO_PAX_002"].ToString().Length > 0)
                    PRECIO_PAX_002 = Convert.ToDecimal(dr["PRECIO_PAX_002"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_003") != -1)
                if (dr["PRECIO_PAX_003"].ToString().Length > 0)
                    PRECIO_PAX_003 = Convert.ToDecimal(dr["PRECIO_PAX_003"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_004") != -1)
                if (dr["PRECIO_PAX_004"].ToString().Length > 0)
                    PRECIO_PAX_004 = Convert.ToDecimal(dr["PRECIO_PAX_004"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_005") != -1)
                if (dr["PRECIO_PAX_005"].ToString().Length > 0)
                    PRECIO_PAX_005 = Convert.ToDecimal(dr["PRECIO_PAX_005"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_006") != -1)
                if (dr["PRECIO_PAX_006"].ToString().Length > 0)
                    PRECIO_PAX_006 = Convert.ToDecimal(dr["PRECIO_PAX_006"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_007") != -1)
                if (dr["PRECIO_PAX_007"].ToString().Length > 0)
                    PRECIO_PAX_007 = Convert.ToDecimal(dr["PRECIO_PAX_007"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_008") != -1)
                if (dr["PRECIO_PAX_008"].ToString().Length > 0)
                    PRECIO_PAX_008 = Convert.ToDecimal(dr["PRECIO_PAX_008"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_009") != -1)
                if (dr["PRECIO_PAX_009"].ToString().Length > 0)
                    PRECIO_PAX_009 = Convert.ToDecimal(dr["PRECIO_PAX_009"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_010") != -1)
                if (dr["PRECIO_PAX_010"].ToString().Length > 0)
                    PRECIO_PAX_010 = Convert.ToDecimal(dr["PRECIO_PAX_010"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_011") != -1)
                if (dr["PRECIO_PAX_011"].ToString().Length > 0)
                    PRECIO_PAX_011 = Convert.ToDecimal(dr["PRECIO_PAX_011"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_012") != -1)
                if (dr["PRECIO_PAX_012"].ToString().Length > 0)
                    PRECIO_PAX_012 = Convert.ToDecimal(dr["PRECIO_PAX_012"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_013") != -1)
                if (dr["PRECIO_PAX_013"].ToString().Length > 0)
                    PRECIO_PAX_013 = Convert.ToDecimal(dr["PRECIO_PAX_013"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_014") != -1)
                if (dr["PRECIO_PAX_014"].ToString().Length > 0)
                    PRECIO_PAX_014 = Convert.ToDecimal(dr["PRECIO_PAX_014"]);

            // The order of these blocks changes nothing in the result, since no block reads
            // another property. The only exception is which properties are already set when a
            // conversion error stops the method.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_015") != -1)
                if (dr["PRECIO_PAX_015"].ToString().Length > 0)
                    PRECIO_PAX_015 = Convert.ToDecimal(dr["PRECIO_PAX_015"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_016") != -1)
                if (dr["PRECIO_PAX_016"].ToString().Length > 0)
                    PRECIO_PAX_016 = Convert.ToDecimal(dr["PRECIO_PAX_016"]);

            // Every block checks twice, once in the table schema and once in the value, because a
            // column can be present in the result and still be NULL for this row.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_017") != -1)
                if (dr["PRECIO_PAX_017"].ToString().Length > 0)
                    PRECIO_PAX_017 = Convert.ToDecimal(dr["PRECIO_PAX_017"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_018") != -1)
                if (dr["PRECIO_PAX_018"].ToString().Length > 0)
                    PRECIO_PAX_018 = Convert.ToDecimal(dr["PRECIO_PAX_018"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_019") != -1)
                if (dr["PRECIO_PAX_019"].ToString().Length > 0)
                    PRECIO_PAX_019 = Convert.ToDecimal(dr["PRECIO_PAX_019"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_020") != -1)
                if (dr["PRECIO_PAX_020"].ToString().Length > 0)
                    PRECIO_PAX_020 = Convert.ToDecimal(dr["PRECIO_PAX_020"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_021") != -1)
                if (dr["PRECIO_PAX_021"].ToString().Length > 0)
                    PRECIO_PAX_021 = Convert.ToDecimal(dr["PRECIO_PAX_021"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_022") != -1)
                if (dr["PRECIO_PAX_022"].ToString().Length > 0)
                    PRECIO_PAX_022 = Convert.ToDecimal(dr["PRECIO_PAX_022"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_023") != -1)
                if (dr["PRECIO_PAX_023"].ToString().Length > 0)
                    PRECIO_PAX_023 = Convert.ToDecimal(dr["PRECIO_PAX_023"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_024") != -1)
                if (dr["PRECIO_PAX_024"].ToString().Length > 0)
                    PRECIO_PAX_024 = Convert.ToDecimal(dr["PRECIO_PAX_024"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_025") != -1)
                if (dr["PRECIO_PAX_025"].ToString().Length > 0)
                    PRECIO_PAX_025 = Convert.ToDecimal(dr["PRECIO_PAX_025"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_026") != -1)
                if (dr["PRECIO_PAX_026"].ToString().Length > 0)
                    PRECIO_PAX_026 = Convert.ToDecimal(dr["PRECIO_PAX_026"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_027") != -1)
                if (dr["PRECIO_PAX_027"].ToString().Length > 0)
                    PRECIO_PAX_027 = Convert.ToDecimal(dr["PRECIO_PAX_027"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_028") != -1)
                if (dr["PRECIO_PAX_028"].ToString().Length > 0)
                    PRECIO_PAX_028 = Convert.ToDecimal(dr["PRECIO_PAX_028"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_029") != -1)
                if (dr["PRECIO_PAX_029"].ToString().Length > 0)
                    PRECIO_PAX_029 = Convert.ToDecimal(dr["PRECIO_PAX_029"]);

            // Columns are looked up by name, so their order in the source query does not matter.
            // Only the names must equal the ones written here.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_030") != -1)
                if (dr["PRECIO_PAX_030"].ToString().Length > 0)
                    PRECIO_PAX_030 = Convert.ToDecimal(dr["PRECIO_PAX_030"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_031") != -1)
                if (dr["PRECIO_PAX_031"].ToString().Length > 0)
                    PRECIO_PAX_031 = Convert.ToDecimal(dr["PRECIO_PAX_031"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_032") != -1)
                if (dr["PRECIO_PAX_032"].ToString().Length > 0)
                    PRECIO_PAX_032 = Convert.ToDecimal(dr["PRECIO_PAX_032"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_033") != -1)
                if (dr["PRECIO_PAX_033"].ToString().Length > 0)
                    PRECIO_PAX_033 = Convert.ToDecimal(dr["PRECIO_PAX_033"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_034") != -1)
                if (dr["PRECIO_PAX_034"].ToString().Length > 0)
                    PRECIO_PAX_034 = Convert.ToDecimal(dr["PRECIO_PAX_034"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_035") != -1)
                if (dr["PRECIO_PAX_035"].ToString().Length > 0)
                    PRECIO_PAX_035 = Convert.ToDecimal(dr["PRECIO_PAX_035"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_036") != -1)
                if (dr["PRECIO_PAX_036"].ToString().Length > 0)
                    PRECIO_PAX_036 = Convert.ToDecimal(dr["PRECIO_PAX_036"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_037") != -1)
                if (dr["PRECIO_PAX_037"].ToString().Length > 0)
                    PRECIO_PAX_037 = Convert.ToDecimal(dr["PRECIO_PAX_037"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_038") != -1)
                if (dr["PRECIO_PAX_038"].ToString().Length > 0)
                    PRECIO_PAX_038 = Convert.ToDecimal(dr["PRECIO_PAX_038"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_039") != -1)
                if (dr["PRECIO_PAX_039"].ToString().Length > 0)
                    PRECIO_PAX_039 = Convert.ToDecimal(dr["PRECIO_PAX_039"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_040") != -1)
                if (dr["PRECIO_PAX_040"].ToString().Length > 0)
                    PRECIO_PAX_040 = Convert.ToDecimal(dr["PRECIO_PAX_040"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_041") != -1)
                if (dr["PRECIO_PAX_041"].ToString().Length > 0)
                    PRECIO_PAX_041 = Convert.ToDecimal(dr["PRECIO_PAX_041"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_042") != -1)
                if (dr["PRECIO_PAX_042"].ToString().Length > 0)
                    PRECIO_PAX_042 = Convert.ToDecimal(dr["PRECIO_PAX_042"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_043") != -1)
                if (dr["PRECIO_PAX_043"].ToString().Length > 0)
                    PRECIO_PAX_043 = Convert.ToDecimal(dr["PRECIO_PAX_043"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_044") != -1)
                if (dr["PRECIO_PAX_044"].ToString().Length > 0)
                    PRECIO_PAX_044 = Convert.ToDecimal(dr["PRECIO_PAX_044"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_045") != -1)
                if (dr["PRECIO_PAX_045"].ToString().Length > 0)
                    PRECIO_PAX_045 = Convert.ToDecimal(dr["PRECIO_PAX_045"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_046") != -1)
                if (dr["PRECIO_PAX_046"].ToString().Length > 0)
                    PRECIO_PAX_046 = Convert.ToDecimal(dr["PRECIO_PAX_046"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_047") != -1)
                if (dr["PRECIO_PAX_047"].ToString().Length > 0)
                    PRECIO_PAX_047 = Convert.ToDecimal(dr["PRECIO_PAX_047"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_048") != -1)
                if (dr["PRECIO_PAX_048"].ToString().Length > 0)
                    PRECIO_PAX_048 = Convert.ToDecimal(dr["PRECIO_PAX_048"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_049") != -1)
                if (dr["PRECIO_PAX_049"].ToString().Length > 0)
                    PRECIO_PAX_049 = Convert.ToDecimal(dr["PRECIO_PAX_049"]);

            // A float column converts through Convert.ToDecimal(double), which keeps at most 15
            // significant digits. A stored 0.1 therefore arrives as 0.1 rather than as its full
            // binary expansion.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_050") != -1)
                if (dr["PRECIO_PAX_050"].ToString().Length > 0)
                    PRECIO_PAX_050 = Convert.ToDecimal(dr["PRECIO_PAX_050"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_051") != -1)
                if (dr["PRECIO_PAX_051"].ToString().Length > 0)
                    PRECIO_PAX_051 = Convert.ToDecimal(dr["PRECIO_PAX_051"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_052") != -1)
                if (dr["PRECIO_PAX_052"].ToString().Length > 0)
                    PRECIO_PAX_052 = Convert.ToDecimal(dr["PRECIO_PAX_052"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_053") != -1)
                if (dr["PRECIO_PAX_053"].ToString().Length > 0)
                    PRECIO_PAX_053 = Convert.ToDecimal(dr["PRECIO_PAX_053"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_054") != -1)
                if (dr["PRECIO_PAX_054"].ToString().Length > 0)
                    PRECIO_PAX_054 = Convert.ToDecimal(dr["PRECIO_PAX_054"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_055") != -1)
                if (dr["PRECIO_PAX_055"].ToString().Length > 0)
                    PRECIO_PAX_055 = Convert.ToDecimal(dr["PRECIO_PAX_055"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_056") != -1)
                if (dr["PRECIO_PAX_056"].ToString().Length > 0)
                    PRECIO_PAX_056 = Convert.ToDecimal(dr["PRECIO_PAX_056"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_057") != -1)
                if (dr["PRECIO_PAX_057"].ToString().Length > 0)
                    PRECIO_PAX_057 = Convert.ToDecimal(dr["PRECIO_PAX_057"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_058") != -1)
                if (dr["PRECIO_PAX_058"].ToString().Length > 0)
                    PRECIO_PAX_058 = Convert.ToDecimal(dr["PRECIO_PAX_058"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_059") != -1)
                if (dr["PRECIO_PAX_059"].ToString().Length > 0)
                    PRECIO_PAX_059 = Convert.ToDecimal(dr["PRECIO_PAX_059"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_060") != -1)
                if (dr["PRECIO_PAX_060"].ToString().Length > 0)
                    PRECIO_PAX_060 = Convert.ToDecimal(dr["PRECIO_PAX_060"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_061") != -1)
                if (dr["PRECIO_PAX_061"].ToString().Length > 0)
                    PRECIO_PAX_061 = Convert.ToDecimal(dr["PRECIO_PAX_061"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_062") != -1)
                if (dr["PRECIO_PAX_062"].ToString().Length > 0)
                    PRECIO_PAX_062 = Convert.ToDecimal(dr["PRECIO_PAX_062"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_063") != -1)
                if (dr["PRECIO_PAX_063"].ToString().Length > 0)
                    PRECIO_PAX_063 = Convert.ToDecimal(dr["PRECIO_PAX_063"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_064") != -1)
                if (dr["PRECIO_PAX_064"].ToString().Length > 0)
                    PRECIO_PAX_064 = Convert.ToDecimal(dr["PRECIO_PAX_064"]);

            // Convert.ToDecimal throws an OverflowException for a number beyond decimal's range
            // and a FormatException for non-numeric text. Either has the same partial-load effect
            // as for the codes.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_065") != -1)
                if (dr["PRECIO_PAX_065"].ToString().Length > 0)
                    PRECIO_PAX_065 = Convert.ToDecimal(dr["PRECIO_PAX_065"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_066") != -1)
                if (dr["PRECIO_PAX_066"].ToString().Length > 0)
                    PRECIO_PAX_066 = Convert.ToDecimal(dr["PRECIO_PAX_066"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_067") != -1)
                if (dr["PRECIO_PAX_067"].ToString().Length > 0)
                    PRECIO_PAX_067 = Convert.ToDecimal(dr["PRECIO_PAX_067"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_068") != -1)
                if (dr["PRECIO_PAX_068"].ToString().Length > 0)
                    PRECIO_PAX_068 = Convert.ToDecimal(dr["PRECIO_PAX_068"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_069") != -1)
                if (dr["PRECIO_PAX_069"].ToString().Length > 0)
                    PRECIO_PAX_069 = Convert.ToDecimal(dr["PRECIO_PAX_069"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_070") != -1)
                if (dr["PRECIO_PAX_070"].ToString().Length > 0)
                    PRECIO_PAX_070 = Convert.ToDecimal(dr["PRECIO_PAX_070"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_071") != -1)
                if (dr["PRECIO_PAX_071"].ToString().Length > 0)
                    PRECIO_PAX_071 = Convert.ToDecimal(dr["PRECIO_PAX_071"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_072") != -1)
                if (dr["PRECIO_PAX_072"].ToString().Length > 0)
                    PRECIO_PAX_072 = Convert.ToDecimal(dr["PRECIO_PAX_072"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_073") != -1)
                if (dr["PRECIO_PAX_073"].ToString().Length > 0)
                    PRECIO_PAX_073 = Convert.ToDecimal(dr["PRECIO_PAX_073"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_074") != -1)
                if (dr["PRECIO_PAX_074"].ToString().Length > 0)
                    PRECIO_PAX_074 = Convert.ToDecimal(dr["PRECIO_PAX_074"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_075") != -1)
                if (dr["PRECIO_PAX_075"].ToString().Length > 0)
                    PRECIO_PAX_075 = Convert.ToDecimal(dr["PRECIO_PAX_075"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_076") != -1)
                if (dr["PRECIO_PAX_076"].ToString().Length > 0)
                    PRECIO_PAX_076 = Convert.ToDecimal(dr["PRECIO_PAX_076"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_077") != -1)
                if (dr["PRECIO_PAX_077"].ToString().Length > 0)
                    PRECIO_PAX_077 = Convert.ToDecimal(dr["PRECIO_PAX_077"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_078") != -1)
                if (dr["PRECIO_PAX_078"].ToString().Length > 0)
                    PRECIO_PAX_078 = Convert.ToDecimal(dr["PRECIO_PAX_078"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_079") != -1)
                if (dr["PRECIO_PAX_079"].ToString().Length > 0)
                    PRECIO_PAX_079 = Convert.ToDecimal(dr["PRECIO_PAX_079"]);

            // Loading the same row twice gives the same result, because each block assigns only
            // from the row and reads no other member.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_080") != -1)
                if (dr["PRECIO_PAX_080"].ToString().Length > 0)
                    PRECIO_PAX_080 = Convert.ToDecimal(dr["PRECIO_PAX_080"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_081") != -1)
                if (dr["PRECIO_PAX_081"].ToString().Length > 0)
                    PRECIO_PAX_081 = Convert.ToDecimal(dr["PRECIO_PAX_081"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_082") != -1)
                if (dr["PRECIO_PAX_082"].ToString().Length > 0)
                    PRECIO_PAX_082 = Convert.ToDecimal(dr["PRECIO_PAX_082"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_083") != -1)
                if (dr["PRECIO_PAX_083"].ToString().Length > 0)
                    PRECIO_PAX_083 = Convert.ToDecimal(dr["PRECIO_PAX_083"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_084") != -1)
                if (dr["PRECIO_PAX_084"].ToString().Length > 0)
                    PRECIO_PAX_084 = Convert.ToDecimal(dr["PRECIO_PAX_084"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_085") != -1)
                if (dr["PRECIO_PAX_085"].ToString().Length > 0)
                    PRECIO_PAX_085 = Convert.ToDecimal(dr["PRECIO_PAX_085"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_086") != -1)
                if (dr["PRECIO_PAX_086"].ToString().Length > 0)
                    PRECIO_PAX_086 = Convert.ToDecimal(dr["PRECIO_PAX_086"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_087") != -1)
                if (dr["PRECIO_PAX_087"].ToString().Length > 0)
                    PRECIO_PAX_087 = Convert.ToDecimal(dr["PRECIO_PAX_087"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_088") != -1)
                if (dr["PRECIO_PAX_088"].ToString().Length > 0)
                    PRECIO_PAX_088 = Convert.ToDecimal(dr["PRECIO_PAX_088"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_089") != -1)
                if (dr["PRECIO_PAX_089"].ToString().Length > 0)
                    PRECIO_PAX_089 = Convert.ToDecimal(dr["PRECIO_PAX_089"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_090") != -1)
                if (dr["PRECIO_PAX_090"].ToString().Length > 0)
                    PRECIO_PAX_090 = Convert.ToDecimal(dr["PRECIO_PAX_090"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_091") != -1)
                if (dr["PRECIO_PAX_091"].ToString().Length > 0)
                    PRECIO_PAX_091 = Convert.ToDecimal(dr["PRECIO_PAX_091"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_092") != -1)
                if (dr["PRECIO_PAX_092"].ToString().Length > 0)
                    PRECIO_PAX_092 = Convert.ToDecimal(dr["PRECIO_PAX_092"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_093") != -1)
                if (dr["PRECIO_PAX_093"].ToString().Length > 0)
                    PRECIO_PAX_093 = Convert.ToDecimal(dr["PRECIO_PAX_093"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_094") != -1)
                if (dr["PRECIO_PAX_094"].ToString().Length > 0)
                    PRECIO_PAX_094 = Convert.ToDecimal(dr["PRECIO_PAX_094"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_095") != -1)
                if (dr["PRECIO_PAX_095"].ToString().Length > 0)
                    PRECIO_PAX_095 = Convert.ToDecimal(dr["PRECIO_PAX_095"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_096") != -1)
                if (dr["PRECIO_PAX_096"].ToString().Length > 0)
                    PRECIO_PAX_096 = Convert.ToDecimal(dr["PRECIO_PAX_096"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_097") != -1)
                if (dr["PRECIO_PAX_097"].ToString().Length > 0)
                    PRECIO_PAX_097 = Convert.ToDecimal(dr["PRECIO_PAX_097"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_098") != -1)
                if (dr["PRECIO_PAX_098"].ToString().Length > 0)
                    PRECIO_PAX_098 = Convert.ToDecimal(dr["PRECIO_PAX_098"]);

            if (dr.Table.Columns.IndexOf("PRECIO_PAX_099") != -1)
                if (dr["PRECIO_PAX_099"].ToString().Length > 0)
                    PRECIO_PAX_099 = Convert.ToDecimal(dr["PRECIO_PAX_099"]);

            // After this last block, every column the row supplied with a non-empty value is held
            // in its property. Every other member keeps what it held before the call.
            if (dr.Table.Columns.IndexOf("PRECIO_PAX_100") != -1)
                if (dr["PRECIO_PAX_100"].ToString().Length > 0)
                    PRECIO_PAX_100 = Convert.ToDecimal(dr["PRECIO_PAX_100"]);
        } //LLENADATOS()

        /// <summary>
        /// Sends a concept code and two caller-built strings to
        /// STORED_ASIGNACION_MASIVA_DIETAS_PASAJERO for the company in Globals.ID_COMPANY. It
        /// returns true only when the procedure sets its output flag to S. It reads no field of the
        /// object, so it can be called on any instance, and it does not parse or validate either
        /// string.
        /// </summary>
        public bool AsignacionMasivaDietas(int CodDietaConcepto, string StringTarifas, string StringImportes)
        {
            // The initial true is always replaced by the flag test below, so a returned value
            // depends only on the procedure's output.
            bool bRes = true;
            string ProcCorrecto;

            // This list holds SqlClient parameter objects directly, which lets the output
            // parameter below be added alongside the inputs.
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parametros = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            // The company again comes from Globals.ID_COMPANY. The size argument is null for the
            // Int parameters, whose size is fixed by the type.
            InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            // The concept code is the method argument, not the COD_DIETA_CONCEPTO property, so
            // setting the property beforehand has no effect on this call.
            InterfaceSQL.AnadirParametro(parametros, "@COD_DIETA_CONCEPTO", SqlDbType.Int, null, CodDietaConcepto);
            // A size of -1 is the SqlClient value for NVarChar(max), so the tariff list is not
            // limited to a fixed length and travels as Unicode text.
            InterfaceSQL.AnadirParametro(parametros, "@CODIGOS_TARIFAS", SqlDbType.NVarChar, -1, StringTarifas);
            // The amounts string is passed the same way as the tariff list. How the two strings
            // correspond to each other is up to the procedure that receives them.
            InterfaceSQL.AnadirParametro(parametros, "@IMPORTES", SqlDbType.NVarChar, -1, StringImportes);

            // The output flag is declared as VarChar of length 1, so only a single character comes
            // back from the procedure.
            System.Data.SqlClient.SqlParameter oParam = new System.Data.SqlClient.SqlParameter("@PROCESO_CORRECTO", SqlDbType.VarChar, 1);
            // Marking it Output makes SqlClient copy the procedure's value into this parameter's
            // Value once the call completes.
            oParam.Direction = ParameterDirection.Output;
            // Its position matters: the code below finds it by taking the last element of the
            // returned list, so any parameter appended after it would be read in its place.
            parametros.Add(oParam);

            // The call runs on Globals.sqlConn with null as the fourth argument. The contents of
            // the returned list are decided by InterfaceSQL.LlamarStoredProcedure, and the code
            // below relies on its last element being the output flag.
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> ret = InterfaceSQL.LlamarStoredProcedure("STORED_ASIGNACION_MASIVA_DIETAS_PASAJERO", parametros, Globals.sqlConn, null);

            System.Data.SqlClient.SqlParameter paramSalidaProcCorrecto = ret[ret.Count - 1];
            // Convert.ToString turns a DBNull or null value into an empty string, which fails the
            // S test below and makes the method return false. An empty returned list would make
            // the index Count - 1 equal -1 and throw an ArgumentOutOfRangeException.
            ProcCorrecto = Convert.ToString(ret[ret.Count - 1].Value);

            // The comparison is exact and case-sensitive: S yields true, while s, N or an empty
            // string all yield false.
            if (ProcCorrecto == "S")
            {
                bRes = true;
            }
            else
            {
                // Any value other than S, including no value at all, is reported as failure, and
                // the caller gets no detail beyond the bool.
                bRes = false;
            }

            return bRes;
        }
    }
}

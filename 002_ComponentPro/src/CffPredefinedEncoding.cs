/// <summary>
/// Holds two fixed 256-entry tables that map a one-byte character code to a string ID, and turns a
/// code into a glyph name through a string table. The static constructor fills Standard and then
/// Expert once, before either property or GetPredefined is first used; the private setters mean
/// only this class can replace them. Callers choose a table by encoding id through GetPredefined,
/// which gives a table for 0 or 1 and null otherwise. They then either resolve one code at a time
/// with GetGlyphName or copy the whole table out with ToList. Any code without an assigned string
/// ID holds 0 in its table.
/// </summary>
internal class CffPredefinedEncoding : CffEncoding {
    /// <summary>
    /// Indexed by character code, so its length of 256 sets the valid code range 0..255 that
    /// GetGlyphName checks against. The reference is readonly but the elements are not, which is
    /// how InitStandard and InitExpert can fill the array after construction.
    /// </summary>
    private readonly ushort[] codeToSid;

    /// <summary>
    /// Table for encoding id 0, built by InitStandard in the static constructor. Every caller of
    /// this property receives the same shared instance.
    /// </summary>
    public static CffPredefinedEncoding Standard {
        get;
        private set;
    }

    /// <summary>
    /// Table for encoding id 1, built by InitExpert right after Standard. Like Standard, it is one
    /// instance shared by every caller.
    /// </summary>
    public static CffPredefinedEncoding Expert {
        get;
        private set;
    }

    /// <summary>
    /// Maps an encoding id to one of the two shared tables, for example 0 gives Standard and 1
    /// gives Expert. Any other id, including negative ones, returns null rather than throwing, so
    /// callers must check the result or call IsPredefined first.
    /// </summary>
    public static CffPredefinedEncoding GetPredefined(int encodingId) {
        int id = encodingId;
        switch (id) {
        case 0:
            return Standard;
        case 1:
            return Expert;
        default:
            return null;
        }
    }

    /// <summary>
    /// Accepts exactly the ids for which GetPredefined returns a non-null table. The two methods
    /// must be kept in step if another predefined id is ever added.
    /// </summary>
    public static bool IsPredefined(int encodingId) {
        return encodingId == 0 || encodingId == 1;
    }

    /// <summary>
    /// Builds the id-1 table entry by entry. Codes 0..31, 127..160 and scattered single codes stay
    /// 0. Most assigned codes form increasing runs, for example 48..57 map to 239..248 (code + 191)
    /// and 204..255 map to 327..378 (code + 123). A few codes reuse the lower string IDs that the
    /// Standard table also uses.
    /// </summary>
    private static void InitExpert() {
        // A fresh instance starts with every code at 0, so the explicit zero assignments below
        // only restate the default value.
        Expert = new CffPredefinedEncoding();
        Expert.codeToSid[0] = 0;
        Expert.codeToSid[1] = 0;
        Expert.codeToSid[2] = 0;
        Expert.codeToSid[3] = 0;
        Expert.codeToSid[4] = 0;
        Expert.codeToSid[5] = 0;
        Expert.codeToSid[6] = 0;
        Expert.codeToSid[7] = 0;
        Expert.codeToSid[8] = 0;
        Expert.codeToSid[9] = 0;
        Expert.codeToSid[10] = 0;
        Expert.codeToSid[11] = 0;
        Expert.codeToSid[12] = 0;
        Expert.codeToSid[13] = 0;
        Expert.codeToSid[14] = 0;
        Expert.codeToSid[15] = 0;
        Expert.codeToSid[16] = 0;
        Expert.codeToSid[17] = 0;
        Expert.codeToSid[18] = 0;
        Expert.codeToSid[19] = 0;
        Expert.codeToSid[20] = 0;
        Expert.codeToSid[21] = 0;
        Expert.codeToSid[22] = 0;
        Expert.codeToSid[23] = 0;
        Expert.codeToSid[24] = 0;
        Expert.codeToSid[25] = 0;
        Expert.codeToSid[26] = 0;
        Expert.codeToSid[27] = 0;
        Expert.codeToSid[28] = 0;
        Expert.codeToSid[29] = 0;
        Expert.codeToSid[30] = 0;
        Expert.codeToSid[31] = 0;
        // Code 32 maps to 1, the same ID as in the Standard table, while codes 33..43 jump to
        // 229..238 with code 35 left at 0.
        Expert.codeToSid[32] = 1;
        Expert.codeToSid[33] = 229;
        Expert.codeToSid[34] = 230;
        Expert.codeToSid[35] = 0;
        Expert.codeToSid[36] = 231;
        Expert.codeToSid[37] = 232;
        Expert.codeToSid[38] = 233;
        Expert.codeToSid[39] = 234;
        Expert.codeToSid[40] = 235;
        Expert.codeToSid[41] = 236;
        Expert.codeToSid[42] = 237;
        Expert.codeToSid[43] = 238;
        // Codes 44..46 reuse IDs 13..15, the same values the Standard table gives those codes.
        // Code 47 maps to 99, which Standard assigns to code 164 instead.
        Expert.codeToSid[44] = 13;
        Expert.codeToSid[45] = 14;
        Expert.codeToSid[46] = 15;
        Expert.codeToSid[47] = 99;
        Expert.codeToSid[48] = 239;
        Expert.codeToSid[49] = 240;
        Expert.codeToSid[50] = 241;
        Expert.codeToSid[51] = 242;
        Expert.codeToSid[52] = 243;
        Expert.codeToSid[53] = 244;
        Expert.codeToSid[54] = 245;
        Expert.codeToSid[55] = 246;
        Expert.codeToSid[56] = 247;
        Expert.codeToSid[57] = 248;
        // Codes 58 and 59 share IDs 27 and 28 with the Standard table, breaking the run of IDs
        // above 228 on either side.
        Expert.codeToSid[58] = 27;
        Expert.codeToSid[59] = 28;
        Expert.codeToSid[60] = 249;
        Expert.codeToSid[61] = 250;
        Expert.codeToSid[62] = 251;
        Expert.codeToSid[63] = 252;
        Expert.codeToSid[64] = 0;
        Expert.codeToSid[65] = 253;
        Expert.codeToSid[66] = 254;
        Expert.codeToSid[67] = 255;
        Expert.codeToSid[68] = 256;
        Expert.codeToSid[69] = 257;
        Expert.codeToSid[70] = 0;
        Expert.codeToSid[71] = 0;
        Expert.codeToSid[72] = 0;
        Expert.codeToSid[73] = 258;
        Expert.codeToSid[74] = 0;
        Expert.codeToSid[75] = 0;
        Expert.codeToSid[76] = 259;
        Expert.codeToSid[77] = 260;
        Expert.codeToSid[78] = 261;
        Expert.codeToSid[79] = 262;
        Expert.codeToSid[80] = 0;
        Expert.codeToSid[81] = 0;
        Expert.codeToSid[82] = 263;
        Expert.codeToSid[83] = 264;
        Expert.codeToSid[84] = 265;
        Expert.codeToSid[85] = 0;
        Expert.codeToSid[86] = 266;
        Expert.codeToSid[87] = 109;
        Expert.codeToSid[88] = 110;
        Expert.codeToSid[89] = 267;
        Expert.codeToSid[90] = 268;
        Expert.codeToSid[91] = 269;
        Expert.codeToSid[92] = 0;
        // Codes 93..126 run without gaps from 270 to 303, that is code + 177. For example, code
        // 100 gives 277.
        Expert.codeToSid[93] = 270;
        Expert.codeToSid[94] = 271;
        Expert.codeToSid[95] = 272;
        Expert.codeToSid[96] = 273;
        Expert.codeToSid[97] = 274;
        Expert.codeToSid[98] = 275;
        Expert.codeToSid[99] = 276;
        Expert.codeToSid[100] = 277;
        Expert.codeToSid[101] = 278;
        Expert.codeToSid[102] = 279;
        Expert.codeToSid[103] = 280;
        Expert.codeToSid[104] = 281;
        Expert.codeToSid[105] = 282;
        Expert.codeToSid[106] = 283;
        Expert.codeToSid[107] = 284;
        Expert.codeToSid[108] = 285;
        Expert.codeToSid[109] = 286;
        Expert.codeToSid[110] = 287;
        Expert.codeToSid[111] = 288;
        Expert.codeToSid[112] = 289;
        Expert.codeToSid[113] = 290;
        Expert.codeToSid[114] = 291;
        Expert.codeToSid[115] = 292;
        Expert.codeToSid[116] = 293;
        Expert.codeToSid[117] = 294;
        Expert.codeToSid[118] = 295;
        Expert.codeToSid[119] = 296;
        Expert.codeToSid[120] = 297;
        Expert.codeToSid[121] = 298;
        Expert.codeToSid[122] = 299;
        Expert.codeToSid[123] = 300;
        Expert.codeToSid[124] = 301;
        Expert.codeToSid[125] = 302;
        Expert.codeToSid[126] = 303;
        // Codes 127..160 are unassigned in both tables, so they resolve to string ID 0 just like
        // the control range.
        Expert.codeToSid[127] = 0;
        Expert.codeToSid[128] = 0;
        Expert.codeToSid[129] = 0;
        Expert.codeToSid[130] = 0;
        Expert.codeToSid[131] = 0;
        Expert.codeToSid[132] = 0;
        Expert.codeToSid[133] = 0;
        Expert.codeToSid[134] = 0;
        Expert.codeToSid[135] = 0;
        Expert.codeToSid[136] = 0;
        Expert.codeToSid[137] = 0;
        Expert.codeToSid[138] = 0;
        Expert.codeToSid[139] = 0;
        Expert.codeToSid[140] = 0;
        Expert.codeToSid[141] = 0;
        Expert.codeToSid[142] = 0;
        Expert.codeToSid[143] = 0;
        Expert.codeToSid[144] = 0;
        Expert.codeToSid[145] = 0;
        Expert.codeToSid[146] = 0;
        Expert.codeToSid[147] = 0;
        Expert.codeToSid[148] = 0;
        Expert.codeToSid[149] = 0;
        Expert.codeToSid[150] = 0;
        Expert.codeToSid[151] = 0;
        Expert.codeToSid[152] = 0;
        Expert.codeToSid[153] = 0;
        Expert.codeToSid[154] = 0;
        Expert.codeToSid[155] = 0;
        Expert.codeToSid[156] = 0;
        Expert.codeToSid[157] = 0;
        Expert.codeToSid[158] = 0;
        Expert.codeToSid[159] = 0;
        Expert.codeToSid[160] = 0;
        // The upper half restarts at 304 for code 161 and continues with gaps. For example, codes
        // 166..170 map to 307..311, while 164, 165 and 171 stay 0.
        Expert.codeToSid[161] = 304;
        Expert.codeToSid[162] = 305;
        Expert.codeToSid[163] = 306;
        Expert.codeToSid[164] = 0;
        Expert.codeToSid[165] = 0;
        Expert.codeToSid[166] = 307;
        Expert.codeToSid[167] = 308;
        Expert.codeToSid[168] = 309;
        Expert.codeToSid[169] = 310;
        Expert.codeToSid[170] = 311;
        Expert.codeToSid[171] = 0;
        Expert.codeToSid[172] = 312;
        Expert.codeToSid[173] = 0;
        Expert.codeToSid[174] = 0;
        Expert.codeToSid[175] = 313;
        Expert.codeToSid[176] = 0;
        Expert.codeToSid[177] = 0;
        Expert.codeToSid[178] = 314;
        Expert.codeToSid[179] = 315;
        Expert.codeToSid[180] = 0;
        Expert.codeToSid[181] = 0;
        Expert.codeToSid[182] = 316;
        Expert.codeToSid[183] = 317;
        Expert.codeToSid[184] = 318;
        Expert.codeToSid[185] = 0;
        Expert.codeToSid[186] = 0;
        Expert.codeToSid[187] = 0;
        // Codes 188..190 reuse the lower IDs 158, 155 and 163, and codes 201..203 later do the
        // same with 150, 164 and 169. These are the only upper-half entries below 300.
        Expert.codeToSid[188] = 158;
        Expert.codeToSid[189] = 155;
        Expert.codeToSid[190] = 163;
        Expert.codeToSid[191] = 319;
        Expert.codeToSid[192] = 320;
        Expert.codeToSid[193] = 321;
        Expert.codeToSid[194] = 322;
        Expert.codeToSid[195] = 323;
        Expert.codeToSid[196] = 324;
        Expert.codeToSid[197] = 325;
        Expert.codeToSid[198] = 0;
        Expert.codeToSid[199] = 0;
        // Code 200 maps to 326 and then 204..255 run to 378 without gaps. For example, code 255
        // gives 255 + 123 = 378, which is the largest ID in either table.
        Expert.codeToSid[200] = 326;
        Expert.codeToSid[201] = 150;
        Expert.codeToSid[202] = 164;
        Expert.codeToSid[203] = 169;
        Expert.codeToSid[204] = 327;
        Expert.codeToSid[205] = 328;
        Expert.codeToSid[206] = 329;
        Expert.codeToSid[207] = 330;
        Expert.codeToSid[208] = 331;
        Expert.codeToSid[209] = 332;
        Expert.codeToSid[210] = 333;
        Expert.codeToSid[211] = 334;
        Expert.codeToSid[212] = 335;
        Expert.codeToSid[213] = 336;
        Expert.codeToSid[214] = 337;
        Expert.codeToSid[215] = 338;
        Expert.codeToSid[216] = 339;
        Expert.codeToSid[217] = 340;
        Expert.codeToSid[218] = 341;
        Expert.codeToSid[219] = 342;
        Expert.codeToSid[220] = 343;
        Expert.codeToSid[221] = 344;
        Expert.codeToSid[222] = 345;
        Expert.codeToSid[223] = 346;
        Expert.codeToSid[224] = 347;
        Expert.codeToSid[225] = 348;
        Expert.codeToSid[226] = 349;
        Expert.codeToSid[227] = 350;
        Expert.codeToSid[228] = 351;
        Expert.codeToSid[229] = 352;
        Expert.codeToSid[230] = 353;
        Expert.codeToSid[231] = 354;
        Expert.codeToSid[232] = 355;
        Expert.codeToSid[233] = 356;
        Expert.codeToSid[234] = 357;
        Expert.codeToSid[235] = 358;
        Expert.codeToSid[236] = 359;
        Expert.codeToSid[237] = 360;
        Expert.codeToSid[238] = 361;
        Expert.codeToSid[239] = 362;
        Expert.codeToSid[240] = 363;
        Expert.codeToSid[241] = 364;
        Expert.codeToSid[242] = 365;
        Expert.codeToSid[243] = 366;
        Expert.codeToSid[244] = 367;
        Expert.codeToSid[245] = 368;
        Expert.codeToSid[246] = 369;
        Expert.codeToSid[247] = 370;
        Expert.codeToSid[248] = 371;
        Expert.codeToSid[249] = 372;
        Expert.codeToSid[250] = 373;
        Expert.codeToSid[251] = 374;
        Expert.codeToSid[252] = 375;
        Expert.codeToSid[253] = 376;
        Expert.codeToSid[254] = 377;
        Expert.codeToSid[255] = 378;
    }

    /// <summary>
    /// Builds the id-0 table. Its assigned IDs only ever increase with the code and span 1..149.
    /// Codes 0..31 and 127..160 stay 0, and the upper half has many unassigned codes between its
    /// runs.
    /// </summary>
    private static void InitStandard() {
        // As with Expert, the new instance's array is already all zeros, so only the nonzero
        // assignments change anything.
        Standard = new CffPredefinedEncoding();
        Standard.codeToSid[0] = 0;
        Standard.codeToSid[1] = 0;
        Standard.codeToSid[2] = 0;
        Standard.codeToSid[3] = 0;
        Standard.codeToSid[4] = 0;
        Standard.codeToSid[5] = 0;
        Standard.codeToSid[6] = 0;
        Standard.codeToSid[7] = 0;
        Standard.codeToSid[8] = 0;
        Standard.codeToSid[9] = 0;
        Standard.codeToSid[10] = 0;
        Standard.codeToSid[11] = 0;
        Standard.codeToSid[12] = 0;
        Standard.codeToSid[13] = 0;
        Standard.codeToSid[14] = 0;
        Standard.codeToSid[15] = 0;
        Standard.codeToSid[16] = 0;
        Standard.codeToSid[17] = 0;
        Standard.codeToSid[18] = 0;
        Standard.codeToSid[19] = 0;
        Standard.codeToSid[20] = 0;
        Standard.codeToSid[21] = 0;
        Standard.codeToSid[22] = 0;
        Standard.codeToSid[23] = 0;
        Standard.codeToSid[24] = 0;
        Standard.codeToSid[25] = 0;
        Standard.codeToSid[26] = 0;
        Standard.codeToSid[27] = 0;
        Standard.codeToSid[28] = 0;
        Standard.codeToSid[29] = 0;
        Standard.codeToSid[30] = 0;
        Standard.codeToSid[31] = 0;
        // Codes 32..126 map in one unbroken run to code − 31. For example, code 65 gives 34 and
        // code 126 gives 95.
        Standard.codeToSid[32] = 1;
        Standard.codeToSid[33] = 2;
        Standard.codeToSid[34] = 3;
        Standard.codeToSid[35] = 4;
        Standard.codeToSid[36] = 5;
        Standard.codeToSid[37] = 6;
        Standard.codeToSid[38] = 7;
        Standard.codeToSid[39] = 8;
        Standard.codeToSid[40] = 9;
        Standard.codeToSid[41] = 10;
        Standard.codeToSid[42] = 11;
        Standard.codeToSid[43] = 12;
        Standard.codeToSid[44] = 13;
        Standard.codeToSid[45] = 14;
        Standard.codeToSid[46] = 15;
        Standard.codeToSid[47] = 16;
        Standard.codeToSid[48] = 17;
        Standard.codeToSid[49] = 18;
        Standard.codeToSid[50] = 19;
        Standard.codeToSid[51] = 20;
        Standard.codeToSid[52] = 21;
        Standard.codeToSid[53] = 22;
        Standard.codeToSid[54] = 23;
        Standard.codeToSid[55] = 24;
        Standard.codeToSid[56] = 25;
        Standard.codeToSid[57] = 26;
        Standard.codeToSid[58] = 27;
        Standard.codeToSid[59] = 28;
        Standard.codeToSid[60] = 29;
        Standard.codeToSid[61] = 30;
        Standard.codeToSid[62] = 31;
        Standard.codeToSid[63] = 32;
        Standard.codeToSid[64] = 33;
        Standard.codeToSid[65] = 34;
        Standard.codeToSid[66] = 35;
        Standard.codeToSid[67] = 36;
        Standard.codeToSid[68] = 37;
        Standard.codeToSid[69] = 38;
        Standard.codeToSid[70] = 39;
        Standard.codeToSid[71] = 40;
        Standard.codeToSid[72] = 41;
        Standard.codeToSid[73] = 42;
        Standard.codeToSid[74] = 43;
        Standard.codeToSid[75] = 44;
        Standard.codeToSid[76] = 45;
        Standard.codeToSid[77] = 46;
        Standard.codeToSid[78] = 47;
        Standard.codeToSid[79] = 48;
        Standard.codeToSid[80] = 49;
        Standard.codeToSid[81] = 50;
        Standard.codeToSid[82] = 51;
        Standard.codeToSid[83] = 52;
        Standard.codeToSid[84] = 53;
        Standard.codeToSid[85] = 54;
        Standard.codeToSid[86] = 55;
        Standard.codeToSid[87] = 56;
        Standard.codeToSid[88] = 57;
        Standard.codeToSid[89] = 58;
        Standard.codeToSid[90] = 59;
        Standard.codeToSid[91] = 60;
        Standard.codeToSid[92] = 61;
        Standard.codeToSid[93] = 62;
        Standard.codeToSid[94] = 63;
        Standard.codeToSid[95] = 64;
        Standard.codeToSid[96] = 65;
        Standard.codeToSid[97] = 66;
        Standard.codeToSid[98] = 67;
        Standard.codeToSid[99] = 68;
        Standard.codeToSid[100] = 69;
        Standard.codeToSid[101] = 70;
        Standard.codeToSid[102] = 71;
        Standard.codeToSid[103] = 72;
        Standard.codeToSid[104] = 73;
        Standard.codeToSid[105] = 74;
        Standard.codeToSid[106] = 75;
        Standard.codeToSid[107] = 76;
        Standard.codeToSid[108] = 77;
        Standard.codeToSid[109] = 78;
        Standard.codeToSid[110] = 79;
        Standard.codeToSid[111] = 80;
        Standard.codeToSid[112] = 81;
        Standard.codeToSid[113] = 82;
        Standard.codeToSid[114] = 83;
        Standard.codeToSid[115] = 84;
        Standard.codeToSid[116] = 85;
        Standard.codeToSid[117] = 86;
        Standard.codeToSid[118] = 87;
        Standard.codeToSid[119] = 88;
        Standard.codeToSid[120] = 89;
        Standard.codeToSid[121] = 90;
        Standard.codeToSid[122] = 91;
        Standard.codeToSid[123] = 92;
        Standard.codeToSid[124] = 93;
        Standard.codeToSid[125] = 94;
        Standard.codeToSid[126] = 95;
        // Code 127 and the whole range up to 160 carry no ID in this table.
        Standard.codeToSid[127] = 0;
        Standard.codeToSid[128] = 0;
        Standard.codeToSid[129] = 0;
        Standard.codeToSid[130] = 0;
        Standard.codeToSid[131] = 0;
        Standard.codeToSid[132] = 0;
        Standard.codeToSid[133] = 0;
        Standard.codeToSid[134] = 0;
        Standard.codeToSid[135] = 0;
        Standard.codeToSid[136] = 0;
        Standard.codeToSid[137] = 0;
        Standard.codeToSid[138] = 0;
        Standard.codeToSid[139] = 0;
        Standard.codeToSid[140] = 0;
        Standard.codeToSid[141] = 0;
        Standard.codeToSid[142] = 0;
        Standard.codeToSid[143] = 0;
        Standard.codeToSid[144] = 0;
        Standard.codeToSid[145] = 0;
        Standard.codeToSid[146] = 0;
        Standard.codeToSid[147] = 0;
        Standard.codeToSid[148] = 0;
        Standard.codeToSid[149] = 0;
        Standard.codeToSid[150] = 0;
        Standard.codeToSid[151] = 0;
        Standard.codeToSid[152] = 0;
        Standard.codeToSid[153] = 0;
        Standard.codeToSid[154] = 0;
        Standard.codeToSid[155] = 0;
        Standard.codeToSid[156] = 0;
        Standard.codeToSid[157] = 0;
        Standard.codeToSid[158] = 0;
        Standard.codeToSid[159] = 0;
        Standard.codeToSid[160] = 0;
        // Codes 161..175 continue the numbering at code − 65, for example 161 gives 96 and 175
        // gives 110. Code 176 then breaks the run, so the IDs after it start again at 111.
        Standard.codeToSid[161] = 96;
        Standard.codeToSid[162] = 97;
        Standard.codeToSid[163] = 98;
        Standard.codeToSid[164] = 99;
        Standard.codeToSid[165] = 100;
        Standard.codeToSid[166] = 101;
        Standard.codeToSid[167] = 102;
        Standard.codeToSid[168] = 103;
        Standard.codeToSid[169] = 104;
        Standard.codeToSid[170] = 105;
        Standard.codeToSid[171] = 106;
        Standard.codeToSid[172] = 107;
        Standard.codeToSid[173] = 108;
        Standard.codeToSid[174] = 109;
        Standard.codeToSid[175] = 110;
        Standard.codeToSid[176] = 0;
        // From here on the IDs keep rising by one for each assigned code, and each unassigned code
        // (176, 181, 190, 192, 201, 204, ...) is simply skipped without using up an ID.
        Standard.codeToSid[177] = 111;
        Standard.codeToSid[178] = 112;
        Standard.codeToSid[179] = 113;
        Standard.codeToSid[180] = 114;
        Standard.codeToSid[181] = 0;
        Standard.codeToSid[182] = 115;
        Standard.codeToSid[183] = 116;
        Standard.codeToSid[184] = 117;
        Standard.codeToSid[185] = 118;
        Standard.codeToSid[186] = 119;
        Standard.codeToSid[187] = 120;
        Standard.codeToSid[188] = 121;
        Standard.codeToSid[189] = 122;
        Standard.codeToSid[190] = 0;
        Standard.codeToSid[191] = 123;
        Standard.codeToSid[192] = 0;
        Standard.codeToSid[193] = 124;
        Standard.codeToSid[194] = 125;
        Standard.codeToSid[195] = 126;
        Standard.codeToSid[196] = 127;
        Standard.codeToSid[197] = 128;
        Standard.codeToSid[198] = 129;
        Standard.codeToSid[199] = 130;
        Standard.codeToSid[200] = 131;
        Standard.codeToSid[201] = 0;
        Standard.codeToSid[202] = 132;
        Standard.codeToSid[203] = 133;
        Standard.codeToSid[204] = 0;
        Standard.codeToSid[205] = 134;
        Standard.codeToSid[206] = 135;
        Standard.codeToSid[207] = 136;
        Standard.codeToSid[208] = 137;
        Standard.codeToSid[209] = 0;
        Standard.codeToSid[210] = 0;
        Standard.codeToSid[211] = 0;
        Standard.codeToSid[212] = 0;
        Standard.codeToSid[213] = 0;
        Standard.codeToSid[214] = 0;
        Standard.codeToSid[215] = 0;
        Standard.codeToSid[216] = 0;
        Standard.codeToSid[217] = 0;
        Standard.codeToSid[218] = 0;
        Standard.codeToSid[219] = 0;
        Standard.codeToSid[220] = 0;
        Standard.codeToSid[221] = 0;
        Standard.codeToSid[222] = 0;
        Standard.codeToSid[223] = 0;
        Standard.codeToSid[224] = 0;
        // After the long gap from 209 to 224, only eight codes in 225..255 receive IDs, ending
        // with 251 mapped to 149.
        Standard.codeToSid[225] = 138;
        Standard.codeToSid[226] = 0;
        Standard.codeToSid[227] = 139;
        Standard.codeToSid[228] = 0;
        Standard.codeToSid[229] = 0;
        Standard.codeToSid[230] = 0;
        Standard.codeToSid[231] = 0;
        Standard.codeToSid[232] = 140;
        Standard.codeToSid[233] = 141;
        Standard.codeToSid[234] = 142;
        Standard.codeToSid[235] = 143;
        Standard.codeToSid[236] = 0;
        Standard.codeToSid[237] = 0;
        Standard.codeToSid[238] = 0;
        Standard.codeToSid[239] = 0;
        Standard.codeToSid[240] = 0;
        Standard.codeToSid[241] = 144;
        Standard.codeToSid[242] = 0;
        Standard.codeToSid[243] = 0;
        Standard.codeToSid[244] = 0;
        Standard.codeToSid[245] = 145;
        Standard.codeToSid[246] = 0;
        Standard.codeToSid[247] = 0;
        Standard.codeToSid[248] = 146;
        Standard.codeToSid[249] = 147;
        Standard.codeToSid[250] = 148;
        Standard.codeToSid[251] = 149;
        Standard.codeToSid[252] = 0;
        Standard.codeToSid[253] = 0;
        Standard.codeToSid[254] = 0;
        Standard.codeToSid[255] = 0;
    }

    /// <summary>
    /// Runs once, before the first use of any static member. Standard is filled first and Expert
    /// second, and neither depends on the other, so the order carries no data between them.
    /// </summary>
    static CffPredefinedEncoding() {
        InitStandard();
        InitExpert();
    }

    /// <summary>
    /// Each instance gets its own zero-filled array of 256 entries. This constructor is public, so
    /// code outside the class can create extra tables besides the two shared ones, which start with
    /// every code mapped to 0.
    /// </summary>
    public CffPredefinedEncoding() {
        codeToSid = new ushort[256];
    }

    /// <summary>
    /// Copies the table into a new list with one element per code, in code order, so index i of the
    /// list holds the ID for code i. The list is sized to the array length up front, 256 here.
    /// </summary>
    public CffObjectList ToList() {
        CffObjectList list = new CffObjectList(codeToSid.Length);
        for (int i = 0; i < codeToSid.Length; i++) {
            // Each ID is boxed as a ushort. A consumer must unbox it as ushort before widening it,
            // because unboxing it straight to int throws InvalidCastException.
            list.Add((object)codeToSid[i]);
        }
        return list;
    }

    /// <summary>
    /// Looks up the string ID for a code and asks the string table for its text. For example, code
    /// 65 in Standard gives ID 34 and returns strings.GetString(34). Unassigned codes pass ID 0 on
    /// to the string table, and what comes back for that ID depends on the table. A null strings
    /// argument is dereferenced without a check.
    /// </summary>
    public string GetGlyphName(CffStringTable strings, ushort code) {
        // The code parameter is a ushort, so it can exceed 255. Such codes skip the string table
        // entirely and return ".notdef" directly. For example, code 300 returns ".notdef" and
        // never reaches the array index.
        if (code >= codeToSid.Length) {
            return ".notdef";
        }
        return strings.GetString(codeToSid[(int)code]);
    }
}

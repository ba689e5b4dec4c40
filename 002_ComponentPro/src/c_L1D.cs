/// <summary>
/// MMType1 fonts reuse the Type1 handling unchanged.
/// </summary>
[c_D0B(c_R0B = "Font", c_T0B = "Subtype", c_V0B = "MMType1")]
class c_L1D : c_K1D {
    public c_L1D(c_G0B c_W0B) : base(c_W0B) {
    }
}

/*
 * Stand-in for the native gdi.dll that EqualizerList calls (FilterCurve, FilterPhaseCurve, cdecl).
 * Own code: it computes the response of the analog filters the bands describe, at pixel points
 * spaced logarithmically from minHz to maxHz, point i at minHz * (maxHz / minHz)^(i / pixel).
 * Each unbypassed Peq band is a peaking filter, (s^2 + s*A/Q + 1) / (s^2 + s/(A*Q) + 1) with
 * s = j*f/Fc and A = 10^(Gain/40), so it gives Gain dB at Fc. Each unbypassed Hlp entry is a
 * Butterworth filter of order Slope + 1 (6 dB per octave a step): Type 0 a high pass (the H
 * handle), any other Type a low pass (the L handle). A nonzero Bypass or Enable byte bypasses the
 * filter, as EqualizerList's SetEqBypass and SetHlpBypass store it. FilterCurve writes the
 * magnitude in dB, FilterPhaseCurve the phase in degrees (-180 to 180).
 * Built by WinCtls/WinCtls.csproj into libgdi.so; WinCtls.dll.config maps gdi.dll to it.
 */
#include <complex.h>
#include <math.h>

typedef struct { unsigned int Fc; float Gain; float Q; unsigned char Type; unsigned char Bypass; } Peq;
typedef struct { unsigned short Fc; unsigned char Type; unsigned char Slope; unsigned char Enable; } Hlp;

static double complex response(const Peq *peq, int peq_size, const Hlp *hlp, int hlp_size, double f)
{
    double complex h = 1;
    for (int i = 0; i < peq_size; i++) {
        if (peq[i].Bypass || peq[i].Fc == 0) continue;
        double a = pow(10, peq[i].Gain / 40.0), q = peq[i].Q > 0 ? peq[i].Q : 0.01;
        double complex s = I * f / peq[i].Fc;
        h *= (s * s + s * a / q + 1) / (s * s + s / (a * q) + 1);
    }
    for (int i = 0; i < hlp_size; i++) {
        if (hlp[i].Enable || hlp[i].Fc == 0) continue;
        int n = hlp[i].Slope + 1;
        double complex s = I * f / hlp[i].Fc;
        if (hlp[i].Type == 0) s = 1 / s;            /* high pass = low pass at fc^2/f */
        for (int k = 1; k <= n; k++)                /* Butterworth poles on the left half circle */
            h /= s - cexp(I * M_PI * (2 * k + n - 1) / (2.0 * n));
    }
    return h;
}

static double freq(int i, int pixel, float minHz, float maxHz)
{
    return minHz * pow(maxHz / minHz, (double)i / pixel);
}

void FilterCurve(const Peq *peq, int peq_size, const Hlp *hlp, int hlp_size, float *y_out, int pixel, float minHz, float maxHz)
{
    for (int i = 0; i < pixel; i++) {
        double m = cabs(response(peq, peq_size, hlp, hlp_size, freq(i, pixel, minHz, maxHz)));
        y_out[i] = m > 1e-10 ? (float)(20 * log10(m)) : -200.0f;
    }
}

void FilterPhaseCurve(const Peq *peq, int peq_size, const Hlp *hlp, int hlp_size, float *y_out, int pixel, float minHz, float maxHz)
{
    for (int i = 0; i < pixel; i++)
        y_out[i] = (float)(carg(response(peq, peq_size, hlp, hlp_size, freq(i, pixel, minHz, maxHz))) * 180 / M_PI);
}

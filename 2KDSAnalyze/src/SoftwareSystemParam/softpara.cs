/*
 * Pairs the ASK and FSK display settings and holds three flags for the waveform, symbol and eye
 * views.
 */
namespace SoftwareSystemParam
{
    public struct DSDisplayData
    {
        public ASKDisplay askDisplay;
        public FSKDisplay fskDisplay;
    }

    public struct DSAnalyzeSemaph
    {
        public bool wavefromSemaph;
        public bool SymbolSemaph;
        public bool eyeSemaph;
    }
}

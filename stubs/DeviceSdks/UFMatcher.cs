// Stand-in for the Suprema UFMatcher .NET wrapper (Suprema.UFMatcher). There is no fingerprint
// matching engine here: Verify compares the two templates byte for byte over the sizes given
// (cut to the arrays' lengths) and verifies only identical templates, so two different
// captures of the same finger are not matched and no other template is ever taken as a match.
using System;

namespace Suprema
{
    public enum UFM_STATUS
    {
        OK = 0,
        ERROR = -1,
        ERR_INVALID_PARAMETERS = -2
    }

    public class UFMatcher
    {
        public int SecurityLevel { get; set; }

        public bool FastMode { get; set; }

        public UFM_STATUS Verify(byte[] Template1, int Template1Size, byte[] Template2, int Template2Size, out bool VerifySucceed)
        {
            VerifySucceed = false;
            if (Template1 == null || Template2 == null || Template1Size <= 0 || Template2Size <= 0)
            {
                return UFM_STATUS.ERR_INVALID_PARAMETERS;
            }

            int Tamanho1 = Math.Min(Template1Size, Template1.Length);
            int Tamanho2 = Math.Min(Template2Size, Template2.Length);
            if (Tamanho1 != Tamanho2)
            {
                return UFM_STATUS.OK;
            }

            for (int Indice = 0; Indice < Tamanho1; Indice++)
            {
                if (Template1[Indice] != Template2[Indice])
                {
                    return UFM_STATUS.OK;
                }
            }

            VerifySucceed = true;
            return UFM_STATUS.OK;
        }
    }
}

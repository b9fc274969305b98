/*
 * Builds, without sending any request, an external service URL for a QR code image of the given
 * size holding the escaped data.
 */
using Moonlit.DependencyInjection;
using System;

namespace Sysato.Sample
{
    public class QRCodeClient : IScopedDependency
    {
        public string CreateQrCodeUrl(string data, int size)
        {
            return $"https://api.hizhanzhang.com/qrcode/v1/create?size={size}&data={Uri.EscapeDataString(data)}";
        }
    }
}

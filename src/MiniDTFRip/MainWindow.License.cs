using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows;

namespace MiniDTFRip;

public partial class MainWindow : Window
{
    /// <summary>
    /// Identifies this machine and user to the licence and checkout services without sending
    /// either name.
    /// </summary>
    private static string DeviceId =>
        Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName)));

    private async Task<JsonDocument> LicenseRequestAsync(string action)
    {
        using HttpResponseMessage response = await CheckoutHttp.PostAsJsonAsync(LicenseEndpoint, new { action, deviceId = DeviceId });
        // The server's Date header is the clock the badge falls back on when the answer carries
        // no time of its own.
        if (response.Headers.Date.HasValue)
        {
            _lastLicenseResponseServerDate = response.Headers.Date;
        }

        response.EnsureSuccessStatusCode();
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync());
    }

    // Asks the checkout service for a payment page in the chosen currency and opens it in the
    // default browser. Nothing here grants a licence: the badge reads that from the licence
    // service.
    private async void SubscriptionBuyButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            using HttpResponseMessage response = await CheckoutHttp.PostAsJsonAsync(CheckoutEndpoint,
                new { currency = _subscriptionCurrency, language = _languageCode, deviceId = DeviceId });
            response.EnsureSuccessStatusCode();
            using JsonDocument document = JsonDocument.Parse(await response.Content.ReadAsStringAsync());
            string url = document.RootElement.GetProperty("url").GetString()
                         ?? throw new InvalidOperationException("The checkout service gave no page.");
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Mini DTF RIP", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}

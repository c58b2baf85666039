/*
 * Plain property bags holding the bot, chat, text or Base64 image with caption, and timeout for
 * outgoing message and photo requests.
 */
namespace EvtaNia;

internal sealed class TelegramMessageRequest
{
    public string Bot { get; set; }
    public string ChatId { get; set; }
    public string Text { get; set; }
    public int Timeout { get; set; }
}

internal sealed class TelegramPhotoRequest
{
    public string Bot { get; set; }
    public string ChatId { get; set; }
    public string Cap { get; set; }
    public string ImageBase64 { get; set; }
    public int Timeout { get; set; }
}

/*
 * Uploads one file in three HTTP requests to the same URL, told apart by the "action" query value.
 * Start posts "init" with the file name. Finish then posts "starting" and PUTs the stream body as
 * "upload". Responses are disposed without being read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Base;

namespace Eldelin
{
    public class RemoteSupportUploader
    {
        readonly string _filename;
        readonly string _uploadurl;

        public RemoteSupportUploader(string filename, string uploadurl)
        {
            _filename = filename;
            _uploadurl = uploadurl;
        }
        
        /// <summary>
        /// Failures here propagate to the caller, unlike in Finish.
        /// </summary>
        public async Task Start()
        {
            using( await EasyHttp.QueryAsync(EasyHttp.HttpMethod.Post, new EasyHttp.Params
            {
                Trace = false,
                Url = _uploadurl,
                UrlQueryString = new Dictionary<string, string> { { "action", "init" }, { "filename", _filename } }
            }, System.Threading.CancellationToken.None))
            {
            }    
        }

        public async Task Finish(Stream stream)
        {
            // Any failure in these requests is logged and swallowed, so the returned task does not
            // tell the caller whether the upload completed.
            try
            {
                var start = new Dictionary<string, string>()
                {
                    { "action", "starting" }
                };

                // The size is sent only for seekable streams, since Length throws on streams that
                // cannot seek.
                if( stream.CanSeek )
                    start["size"] = stream.Length.ToString();

                using( await EasyHttp.QueryAsync(EasyHttp.HttpMethod.Post, new EasyHttp.Params
                {
                    Trace = false,
                    Url = _uploadurl,
                    UrlQueryString = start
                }, System.Threading.CancellationToken.None))
                {
                }

                using( await EasyHttp.QueryAsync(EasyHttp.HttpMethod.Put, new EasyHttp.Params
                {
                    Trace = false,
                    Url = _uploadurl,
                    UrlQueryString = new Dictionary<string, string> { { "action", "upload" } },
                    Content = EasyHttp.ContentFromStream(stream, "application/octet-stream")
                }, System.Threading.CancellationToken.None))
                {
                    return;
                }
            }
            catch( Exception e )
            {
                Log.WriteError(e.ToString());
            }
        }
    }
}

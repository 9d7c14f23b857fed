/*
 * Serves as the base for HTTP JSON service clients: subclasses call GET or POST with an endpoint
 * and alternating name/value parameters, which become a query string or a form-urlencoded body on
 * the base URL. Replies are decoded by _ParseJSON into a JDictionary, and the raw overloads call
 * OnErrorStatus when its status field is present and not Success. Typed overloads build on the raw
 * ones: a Success reply becomes a parsed value or a plain Result, while transport failures, error
 * statuses and parse exceptions become Result values passed to the caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Eldelin.JSONExtensions;
using Base;

namespace Eldelin
{
    public class ServiceProxyBase
    {
        readonly string _baseurl;
        readonly string _servicename;
        readonly string _useragent;

        public ServiceProxyBase(string servicename, string baseurl, string useragent)
        {
            _servicename = servicename;
            // Trailing slashes are trimmed so joining with '/' gives a single separator: a base
            // ending in api/ plus endpoint users gives api/users.
            _baseurl = baseurl.TrimEnd('/');
            _useragent = useragent;
        }

        protected void GET(string endpoint,
                        object[] ps,
                        Base.ResultCallback<Base.JDictionary> cb_result)
        {
            var endpoint_query = _MakeQueryString(ps);
            // The ? is added only when some parameter produced output; null values contribute
            // nothing, so a list holding only null values also gives no ?.
            var url = _baseurl + '/' + endpoint + (endpoint_query == "" ? "" : "?" + endpoint_query);
            Base.Log.WriteTrace("[{0}] GET {1}", _servicename, url);
            HttpClient.GET(url, _ParseJSON,
                bresult =>
                {
                    if (bresult.IsSuccess)
                    {
                        var status = bresult.Value.GetOptString("status");
                        // A missing status does not trigger OnErrorStatus; cb_result runs on
                        // success and on failure alike.
                        if (status != null && status != "Success")
                            OnErrorStatus(status);
                    }

                    cb_result(bresult);
                }
                , null
                , _useragent
                );
        }

        protected void POST(string endpoint,
                            object[] ps,
                            Base.ResultCallback<Base.JDictionary> cb_result)
        {
            var endpoint_path = _baseurl + '/' + endpoint;

            var body_query = _MakeQueryString(ps);

            Base.Log.WriteTrace("[{0}] POST {1}", _servicename, endpoint_path);
            // The query string is built twice: the logged copy masks any password value, while the
            // sent body keeps it.
            Base.Log.WriteTrace("[{0}] BODY {1}", _servicename, _MakeQueryString(ps, true));

            // The body is the UTF-8 bytes of the query string, labelled
            // application/x-www-form-urlencoded.
            HttpClient.POST(endpoint_path, Base.ByteBuffer.Get(Encoding.UTF8.GetBytes(body_query)), _ParseJSON,
                bresult =>
                {
                    if (bresult.IsSuccess)
                    {
                        var status = bresult.Value.GetOptString("status");
                        if (status != null && status != "Success")
                            OnErrorStatus(status);
                    }

                    cb_result(bresult);
                }
                , null
                , "application/x-www-form-urlencoded"
                , _useragent
                );
        }


        // ---------------------------------------- JDictionary results

        protected void GET<T>(string endpoint,
                              object[] ps,
                              Func<Base.JDictionary, T> result_parser,
                              Base.ResultCallback<T> cb_result)
        {
            // A transport or JSON failure is forwarded as it is. A Success status runs
            // result_parser on the whole dictionary, and any other status becomes the result
            // without a value. A missing status or a parser exception gives InvalidRemoteData with
            // the exception text.
            GET(endpoint, ps,
                result =>
                {
                    // Failed to get any reply from remote host?
                    // (This is different from receiving an error status)
                    if (!result.IsSuccess)
                    {
                        cb_result(new Base.Result<T>(result));
                        return;
                    }

                    Base.Result<T> bresult;
                    try
                    {
                        var status = result.Value.GetString("status");
                        if (status == "Success")
                            bresult = result_parser.Invoke(result.Value);
                        else
                        {
                            bresult = new Base.Result<T>(status);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteWarning("[{0}] INVALID REMOTE DATA: {1}", _servicename, e);
                        bresult = new Base.Result<T>(Base.Status.InvalidRemoteData, e.ToString());
                    }
                    cb_result(bresult);
                }
                );
        }

        protected void POST<T>(string endpoint,
                              object[] ps,
                              Func<Base.JDictionary, T> result_parser,
                              Base.ResultCallback<T> cb_result)
        {
            // Applies the same mapping as the typed GET, over a form-encoded POST.
            POST(endpoint, ps,
                result =>
                {
                    // Failed to get any reply from remote host?
                    // (This is different from receiving an error status)
                    if (!result.IsSuccess)
                    {
                        cb_result(new Base.Result<T>(result));
                        return;
                    }

                    Base.Result<T> bresult;
                    try
                    {
                        var status = result.Value.GetString("status");
                        if (status == "Success")
                            bresult = result_parser.Invoke(result.Value);
                        else
                        {
                            bresult = new Base.Result<T>(status);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteWarning("[{0}] INVALID REMOTE DATA: {1}", _servicename, e);
                        bresult = new Base.Result<T>(Base.Status.InvalidRemoteData, e.ToString());
                    }
                    cb_result(bresult);
                }
                );
        }

        // ---------------------------------------- Result results

        protected void GET(string endpoint,
                           object[] ps,
                           Base.ResultCallback cb_result)
        {
            // Reduces the reply to its status alone: Success or the remote status, or
            // InvalidRemoteData when status is missing; a non-Success status is also passed to
            // OnErrorStatus.
            GET(endpoint, ps,
                result =>
                {
                    // Failed to get any reply from remote host?
                    // (This is different from receiving an error status)
                    if (!result.IsSuccess)
                    {
                        cb_result(new Base.Result(result));
                        return;
                    }


                    Base.Result bresult;
                    try
                    {
                        var status = result.Value.GetString("status");
                        bresult = new Base.Result(status);
                        if (status != Base.Status.Success)
                            OnErrorStatus(status);
                    }
                    catch(Exception e)
                    {
                        bresult = new Base.Result(Base.Status.InvalidRemoteData, e.ToString());
                    }
                    cb_result(bresult);
                }
                );
        }

        protected void POST(string endpoint,
                           object[] ps,
                           Base.ResultCallback cb_result)
        {
            // Returns a status-only result from a form POST; a missing status maps to
            // InvalidRemoteData with the exception text.
            POST(endpoint, ps,
                result =>
                {
                    // Failed to get any reply from remote host?
                    // (This is different from receiving an error status)
                    if (!result.IsSuccess)
                    {
                        cb_result(new Base.Result(result));
                        return;
                    }


                    Base.Result bresult;
                    try
                    {
                        var status = result.Value.GetString("status");
                        bresult = new Base.Result(status);
                    }
                    catch(Exception e)
                    {
                        bresult = new Base.Result(Base.Status.InvalidRemoteData, e.ToString());
                    }
                    cb_result(bresult);
                }
                );
        }

        /// <summary>
        /// Hook for subclasses that receives the status of a reply whose status is not Success; the
        /// base does nothing.
        /// </summary>
        protected virtual void OnErrorStatus(Base.Status status)
        {
            
        }


        /// <summary>
        /// Decodes the whole body as UTF-8 JSON. A top-level value that is not an object fails the
        /// JDictionary cast and, like malformed JSON, gives InvalidRemoteData with the exception
        /// text.
        /// </summary>
        Base.Result<Base.JDictionary> _ParseJSON(Base.ByteBuffer bs)
        {
            try
            {
                var str = Encoding.UTF8.GetString(bs.Data, 0, bs.Length);
                Debug.WriteTrace("[{0}] GOT {1}", _servicename, str);
                return new Base.Result<Base.JDictionary>((Base.JDictionary)Base.JSON.JsonDecode(str));
            }
            catch (Exception e)
            {
                Debug.WriteWarning("[{0}] ERROR PARSING JSON: {1}", _servicename, e);
                return new Base.Result<Base.JDictionary>(Base.Status.InvalidRemoteData, e.ToString());
            }
        }

        /// <summary>
        /// Returns a new empty array on every read, for endpoints with no parameters.
        /// </summary>
        protected object[] EmptyParams
        {
            get { return new object[0]; }
        }

        /// <summary>
        /// Lets callers write alternating names and values inline, such as Params("id", 7, "name",
        /// "x").
        /// </summary>
        protected object[] Params(params object[] ps)
        {
            return ps;
        }

        /// <summary>
        /// Encodes name/value pairs, URL-encoding both and joining them with &amp;. Example: id, 7,
        /// tags, an array of a and b, x, null gives id=7, then tags[]=a and tags[]=b, with x left
        /// out.
        /// </summary>
        protected string _MakeQueryString(object[] ps, bool forlog = false)
        {
            if (ps.Length == 0)
                return "";

            // An odd count leaves a name without a value; a name that is not a string also throws
            // below.
            if (ps.Length % 2 == 1)
                throw new ArgumentException("parameter list must have even length");

            var first = true;
            var sb = new StringBuilder();
            Action<string, object> add = (name, value) =>
            {
                if (first)
                    first = false;
                else
                    sb.Append('&');

                sb.Append(Utils.UrlEncode(name));
                sb.Append('=');

                // In the log form a password value is replaced by <<<PASSWORD>>>, but the name is
                // still shown.
                if (name == "password" && forlog)
                    sb.Append("<<<PASSWORD>>>");
                else
                    sb.Append(Utils.UrlEncode(value.ToString()));
            };

            for (int i = 0; i < ps.Length; i += 2)
            {
                var name = ps[i] as string;
                var value = ps[i + 1];

                if (name == null)
                    throw new ArgumentException("parameter name must be a non-null string");

                if (value != null)
                {
                    // Strings are enumerable over their characters, so they are tested first and
                    // sent whole; other sequences repeat the name with [] once per element.
                    if (value is string || !(value is System.Collections.IEnumerable))
                        add(name, value);
                    else
                        foreach (var value2 in (System.Collections.IEnumerable)value)
                            add(name + "[]", value2);
                }
            }

            return sb.ToString();
        }
    }
}

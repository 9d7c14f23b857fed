/*
 * Bridges Moo messages and JSON dictionaries. One extension decodes a request's JSON body, and two
 * wrap MooRequestContext so handlers can complete or continue a request with a response name and
 * an optional dictionary payload.
 */
using System;
using System.Linq;
using Base;

namespace Eldelin
{
    public static class MooJSONExtensions
    {
        public static JDictionary GetJDictionaryContent(this Zalsabex.Moo.MooMessage msg)
        {
            // Only the exact type "application/json" is accepted, and a missing type is reported
            // as NULL.
            if( msg.ContentType != "application/json" )
                throw new Exception(string.Format("invalid content type {0}", (msg.ContentType != null) ? msg.ContentType : "NULL"));

            string content;
            try
            {
                content = msg.Content.AsString();
            }
            catch( Exception e )
            {
                throw new Exception("could not get content from moo message", e);
            }

            try
            {
                // A body that is valid JSON but not an object fails the cast and is reported with
                // the same wrapped error.
                return (JDictionary)JSON.JsonDecode(content);
            }
            catch( Exception e )
            {
                throw new Exception(string.Format("could not get content from moo message"), e);
            }
        }

        public static void Complete(this Zalsabex.Moo.MooRequestContext rcx, string name, JDictionary jd = null)
        {
            rcx.Complete(MakeResponse(name, jd));
        }

        public static void Continue(this Zalsabex.Moo.MooRequestContext rcx, string name, JDictionary jd = null)
        {
            rcx.Continue(MakeResponse(name, jd));
        }

        static Zalsabex.Moo.MooMessage MakeResponse(string name, JDictionary jd = null)
        {
            var msg = new Zalsabex.Moo.MooMessage
            {
                Name = name
            };
            // Without a payload the response carries only its name and no content type.
            if( jd != null )
            {
                msg.ContentType = "application/json";
                msg.Content.Set(jd.ToOneLine());
            }
            return msg;
        }
    }
}

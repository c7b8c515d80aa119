/*
 * Builds Polly retry policies for API calls, in sync and async forms. The authorisation policies
 * catch an HTTP 401 WebServiceException, call the given re-auth delegate once, then retry the
 * call. The default policies retry with exponential backoff, but only for the errors that
 * DefaultRetryPolicyExceptionFilter accepts.
 */
using Polly;
using ServiceStack.Logging;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Solterix.Appliance.Api
{
    public class PollyPolicy
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PollyPolicy));

        public static Polly.Retry.RetryPolicy GetAuthorisationEnsuringPolicy(Func<bool> reAuthDelegate)
        {
            // Retries at most once. The delegate's bool result is ignored, so the retry runs even
            // if re-auth returns false, and a second 401 is rethrown.
            return Policy.Handle<ServiceStack.WebServiceException>(r => r.StatusCode == 401)
                .Retry(1, (outcome, retryNumber, context) =>
                {
                    reAuthDelegate();
                });
        }

        public static Polly.Retry.AsyncRetryPolicy GetAuthorisationEnsuringPolicyAsync(Func<Task<bool>> reAuthDelegate)
        {
            // Async twin of the policy above. It awaits the delegate before the single retry.
            return Policy.Handle<ServiceStack.WebServiceException>(r => r.StatusCode == 401)
                .RetryAsync(1, async (outcome, retryNumber, context) =>
                {
                    await reAuthDelegate();
                });
        }

        public static Polly.Policy GetDefaultRetryPolicy(int retryCounts)
        {
            // Waits 2^attempt seconds between tries. With retryCounts 3, the waits are 2, 4 and 8
            // seconds, and the error is rethrown if the fourth try fails too.
            return Policy.Handle<Exception>(DefaultRetryPolicyExceptionFilter)
                .WaitAndRetry(retryCounts, retryAttempt
                    => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)));
        }

        public static Polly.AsyncPolicy GetDefaultRetryPolicyAsync(int retryCounts)
        {
            return Policy.Handle<Exception>(DefaultRetryPolicyExceptionFilter)
                .WaitAndRetryAsync(retryCounts, retryAttempt
                    => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)));
        }

        /// <summary>
        /// Decides whether an exception is worth retrying. It looks through one AggregateException
        /// layer. It retries 502 web-service errors, HTTP request errors and task cancellations,
        /// and returns false for everything else.
        /// </summary>
        private static bool DefaultRetryPolicyExceptionFilter(Exception ex)
        {
            var retryStatusCodes = new int[] {
                502 /* Bad Gateway */ 
               // 405 - Method not allowed, kein retry
               // 404 - nicht gefunden - endpunkt existiert nicht  
            };

            var retry = false;

            if (ex is System.AggregateException)
            {
                log.Debug(String.Format("Use inner exception from: [{0}] {1}", ex.GetType(), ex.Message));
                // Only the first inner exception is examined. A nested AggregateException falls to
                // the last branch and is not retried.
                ex = (ex as System.AggregateException).InnerException;
            }
            
            if (ex is ServiceStack.WebServiceException)
            {
                var webEx = ex as ServiceStack.WebServiceException;
                log.Debug(String.Format("Web Service Exception: [{0}] {1}", webEx.StatusCode, webEx.Message));
                // A web-service error with any other status, for example 500, yields false and
                // fails at once.
                retry = retryStatusCodes.Contains(webEx.StatusCode);
            }
            else if (ex is System.Net.Http.HttpRequestException)
            {
                log.Debug("HTTP Request Exception: " + ex.Message);                
                retry = true;
            }
            else if (ex is System.Threading.Tasks.TaskCanceledException)
            {
                log.Debug("Task canceled Exception: " + ex.Message);
                retry = true;
                // HTTP Request timeout task cancelled
                // Per design: We cannot determine if the task was canceled because of a timeout or a user request/service cancellation
                // https://social.msdn.microsoft.com/Forums/vstudio/en-US/795f8e99-3ef1-40ae-bfdd-df710d59d9b6/how-should-i-handle-taskcanceledexception-explicitly
            }
            else
            {
                log.Debug("Unknown Exception: " + ex.Message);
            }

            return retry;
        }

    }
}

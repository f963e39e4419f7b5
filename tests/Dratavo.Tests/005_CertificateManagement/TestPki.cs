/*
 * Builds a throwaway certificate authority and a loopback HTTP server for tests that need
 * certificates and a remote endpoint. The constructor creates the CA key first and then self-signs
 * the CA certificate with it, so Issue can sign every later certificate with the same CA private
 * key. It then reserves a free port, starts the HttpListener on it and hands each request, with
 * its fully read body, to the caller's respond function on a background thread. Dispose closes the
 * listener, which ends that thread.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Dratavo.Tests.P005Cert
{
    /// <summary>A test certification authority (BouncyCastle) and an HTTP responder on 127.0.0.1.</summary>
    internal sealed class TestPki : IDisposable
    {
        /// <summary>
        /// Shared by key generation and every signature.
        /// </summary>
        private static readonly SecureRandom Random = new SecureRandom();
        private readonly HttpListener _listener = new HttpListener();

        public TestPki(Func<HttpListenerRequest, byte[], Tuple<byte[], string>> respond)
        {
            CaKey = NewKey();
            // Issue signs with CaKey.Private, so CaKey must be set before this call. Passing no
            // issuer makes the certificate self-signed, and the critical BasicConstraints(true)
            // marks it as a CA.
            CaCertificate = Issue(new X509Name("CN=Dratavo Test CA " + Guid.NewGuid().ToString("N")), CaKey.Public, BigInteger.One, null, g =>
                g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true)));

            // Binding to port 0 lets the OS pick a free port; the probe is stopped right away so
            // the HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            // A background thread, so a blocked GetContext does not keep the test process alive.
            new Thread(() => Serve(respond)) { IsBackground = true }.Start();
        }

        public string BaseUrl { get; private set; }

        public AsymmetricCipherKeyPair CaKey { get; private set; }

        public X509Certificate CaCertificate { get; private set; }

        public static AsymmetricCipherKeyPair NewKey()
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(Random, 1024));
            return generator.GenerateKeyPair();
        }

        /// <summary>A certificate signed by the CA (self-signed for the CA itself).</summary>
        public X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey, BigInteger serial, X509Name issuer = null,
            Action<X509V3CertificateGenerator> extend = null)
        {
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(serial);
            generator.SetIssuerDN(issuer ?? subject);
            generator.SetSubjectDN(subject);
            // Valid from one hour ago to 30 days ahead, so a certificate is already valid when
            // issued.
            generator.SetNotBefore(DateTime.UtcNow.AddHours(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(30));
            generator.SetPublicKey(publicKey);
            if (extend != null)
            {
                extend(generator);
            }

            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", CaKey.Private, Random));
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve(Func<HttpListenerRequest, byte[], Tuple<byte[], string>> respond)
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives; once Dispose closes the listener it throws
                    // and the thread ends.
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                // Item1 of the answer is the response body and Item2 its content type.
                var answer = respond(context.Request, body.ToArray());
                context.Response.ContentType = answer.Item2;
                context.Response.OutputStream.Write(answer.Item1, 0, answer.Item1.Length);
                context.Response.Close();
            }
        }
    }
}

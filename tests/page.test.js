// The invoice page, src/index.html, played by a small window.chrome.webview that records what it posts.
const test = require('node:test');
const assert = require('node:assert');
const fs = require('node:fs');
const { JSDOM } = require('jsdom');

const racun = fs.readFileSync(`${__dirname}/../primer.jsonracun`, 'utf8');

function odpri() {
  const posted = [], listeners = [];
  const { window } = new JSDOM(fs.readFileSync(`${__dirname}/../src/index.html`, 'utf8'), {
    runScripts: 'dangerously',
    beforeParse(window) {
      window.chrome = { webview: { postMessage: m => posted.push(m), addEventListener: (type, f) => listeners.push(f) } };
    },
  });
  return { window, posted, poslji: m => listeners.forEach(f => f({ data: m })), polje: f => window.document.querySelector(`[data-f="${f}"]`) };
}

test('a .jsonracun text is posted back by shrani with the same content', () => {
  const p = odpri();
  p.poslji(racun);
  p.poslji('shrani');
  assert.deepStrictEqual(JSON.parse(p.posted.pop()), JSON.parse(racun));
  assert.strictEqual(p.window.document.getElementById('skupaj').textContent, '123,45 €');
});

test('nov empties the invoice', () => {
  const p = odpri();
  p.poslji(racun);
  p.poslji('nov');
  assert.strictEqual(p.polje('stevilka').value, '');
  assert.strictEqual(p.polje('prejemnik.naziv').value, '');
  assert.strictEqual(p.window.document.getElementById('postavke').rows.length, 1);
  assert.strictEqual(p.window.document.getElementById('skupaj').textContent, '0,00 €');
});

test('a typed change posts sprememba with the number and updates the total', () => {
  const p = odpri();
  p.poslji(racun);
  const cena = p.window.document.querySelector('[name=cena]');
  cena.value = '100';
  cena.dispatchEvent(new p.window.Event('input', { bubbles: true }));
  assert.deepStrictEqual(p.posted, ['sprememba:2026-7']);
  assert.strictEqual(p.window.document.getElementById('skupaj').textContent, '223,45 €');
});

test('pripravi posts the UPN QR text; pripravljeno follows the reply, with and without a picture', () => {
  const p = odpri();
  p.poslji(racun);
  p.poslji('pripravi');
  assert.strictEqual(p.posted.pop(),
    'UPNQR\n\n\n\n\nŽiga Čeh\nŠolska 1\n1000 Ljubljana\n00000012345\n\n\nOTHR\nRačun 2026-7\n28.12.2026\n' +
    'SI56019100000123438\nSI002026-7\nPodjetje d.o.o.\nCesta 2\n2000 Maribor\n154\n');
  const qr = p.window.document.getElementById('qr');
  p.poslji('data:image/png;base64,iVBORw0KGgo=');
  assert.strictEqual(qr.hidden, false);
  assert.strictEqual(qr.getAttribute('src'), 'data:image/png;base64,iVBORw0KGgo=');
  p.poslji('data:image/png');
  assert.strictEqual(qr.hidden, true);
  assert.deepStrictEqual(p.posted, ['pripravljeno', 'pripravljeno']);
});

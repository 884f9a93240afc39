// Stand-in for the product's server MMSSERVER, which is not in this repo: pm2 runs it under that
// name. It keeps running and logs a line now and then.
console.log('MMSSERVER stand-in started');
setInterval(() => console.log(`MMSSERVER stand-in running at ${new Date().toISOString()}`), 30000);
